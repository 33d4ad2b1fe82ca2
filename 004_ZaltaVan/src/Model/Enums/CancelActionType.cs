/*
 * Defines a cancel-action enumeration whose only value, None, is also its default.
 */
namespace ZaltaVan.Model.Enums
{
    public enum CancelActionType
    {
        None,
    }
}
