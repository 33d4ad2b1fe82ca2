/*
 * Continue, UserCanceled and AutoSelect equal ApplyOnce, Cancel and ApplyForAll.
 */
namespace ZaltaVan.Model.Links
{
    public enum ExcelPptLinkerFilterResult
    {
        Cancel,
        ApplyOnce,
        ApplyForAll,
        Continue = ApplyOnce,
        UserCanceled = Cancel,
        AutoSelect = ApplyForAll
    }
}
