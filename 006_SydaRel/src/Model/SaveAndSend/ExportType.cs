/*
 * Two-member enum. All is zero, so an unset value equals All.
 */
namespace SydaRel.Model.SaveAndSend
{
    public enum ExportType
    {
        All,
        Selected
    }
}
