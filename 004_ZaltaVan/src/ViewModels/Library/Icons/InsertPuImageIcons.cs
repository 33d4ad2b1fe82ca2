/*
 * Names an icon library by overriding the inherited Name property with a fixed display string.
 */
namespace ZaltaVan.ViewModels.Library.Icons {
    public class InsertPuImageIcons : InsertPuImageIconsImpl {
        /// <summary>
        /// Name of library
        /// </summary>
        protected override string Name {
            get { return "Power-user image icons";}
        }
    }
}
