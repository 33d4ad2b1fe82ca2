/*
 * Keeps the Office application given to the server manager; each call replaces the earlier one,
 * null included.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;

namespace ZaltaVan.Model.Helpers
{
    public partial class ServerManager : IServerManager
    {
        private IPuOfficeApplication _application;

        public void SetApplication(IPuOfficeApplication application)
        {
            _application = application;
        }
    }
}
