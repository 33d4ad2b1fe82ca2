namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A slide master, seen through the wrappers (its name and shapes, as a view shows it).
    /// </summary>
    public interface IPptMaster : IViewSlide
    {
    }
}
