/*
 * Lists two error kinds: image download and multi-server image download.
 */
namespace SydaRel.Model.Tombstones
{
    public enum TombstoneErrorType
    {
        ImageDownload,
        MultiServerImageDownload
    }
}
