/*
 * Keys for encrypted data; its single member is 1, leaving zero unnamed.
 */
namespace ZaltaVan.Model.Enums
{
    public enum WellKnownEncryptedData
    {
        Aspose = 1
    }
}
