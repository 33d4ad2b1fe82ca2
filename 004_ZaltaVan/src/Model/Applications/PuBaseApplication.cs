/*
 * Abstract PuApplication base that adds only a shared constant naming the Zaltavan directory.
 */
using ZaltaVan.Model.Applications;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Applications
{
    public abstract class PuBaseApplication : PuApplication
    {
        public const string ZALTAVAN_DIRECTORY_NAME = "Zaltavan";
    }
}
