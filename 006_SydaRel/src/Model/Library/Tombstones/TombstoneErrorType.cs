/*
 * Public enum with two image download error kinds. ImageDownload is zero, so it is the default.
 */
namespace SydaRel.Model.Library.Tombstones
{
    public enum TombstoneErrorType
    {
        ImageDownload,
        MultiServerImageDownload
    }
}
