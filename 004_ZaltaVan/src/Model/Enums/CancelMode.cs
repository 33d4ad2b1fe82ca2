/*
 * Cancellation states; NotCancelled is zero, so it is the default value.
 */
namespace ZaltaVan.Model.Enums
{
    public enum CancelMode
    {
        NotCancelled,
        CancelOnce,
        CancelAll
    }
}
