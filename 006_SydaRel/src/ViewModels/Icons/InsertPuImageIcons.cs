/*
 * Sets only the display name; all other behaviour comes from InsertPuImageIconsImpl.
 */
namespace SydaRel.ViewModels.Icons
{
    public class InsertPuImageIcons : InsertPuImageIconsImpl
    {
        protected override string Name { get { return "Power-user image icons"; } }
    }
}
