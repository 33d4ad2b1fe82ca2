/*
 * Results of opening an Office document; Ok is zero, the default.
 */
namespace ZaltaVan.Model.Enums
{
    public enum OfficeDocumentOpenStatus
    {
        Ok,
        BadFormat,
        FileNotFound,
        Failed,
        Success,
        Corrupted,
        Timeout,
        AlreadyOpened
    }
}
