/*
 * Four log levels numbered zero to three, from Debug up to Error.
 */
namespace ZaltaVan.Model.Enums
{
    public enum LogType
    {
        Debug,
        Information,
        Warning,
        Error
    }
}
