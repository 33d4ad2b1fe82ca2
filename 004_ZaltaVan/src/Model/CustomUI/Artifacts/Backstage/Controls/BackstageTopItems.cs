namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// Represents a ControlContainer that will be rendered as a BackstageTopItems.
    /// </summary>
    public class BackstageTopItems : ControlContainer
    {
        /// <summary>
        /// The Name is the element name used when this container is rendered.
        /// </summary>
        public BackstageTopItems()
        {
            Name = "topItems";
        }
    }
}
