namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// What a slide, a layout and a master have in common when seen in a view: a name, shapes,
    /// and being selectable.
    /// </summary>
    public interface IViewSlide
    {
        string Name { get; set; }

        PptShapes Shapes { get; }

        void Select();
    }
}
