
/*
 * Declares an internal settable IsManaged flag carried by server responses.
 */
namespace ZaltaVan.Model.Server
{
    internal interface IServerResponse
    {
        bool IsManaged { get; set; }
    }
}
