namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// Represents a ControlContainer that will be rendered as a BackstageBottomItems.
    /// </summary>
    public class BackstageBottomItems : ControlContainer
    {
        /// <summary>
        /// The Name is the element name used when this container is rendered.
        /// </summary>
        public BackstageBottomItems()
        {
            Name = "bottomItems";
        }
    }
}
