/*
 * Concrete icon source that only supplies its progress-message name.
 */
namespace SydaRel.ViewModels.Icons
{
    public class InsertPuFlagIcons : InsertPuImageIconsImpl
    {
        #region Properties & Datamembers

        protected override string Name => "Power-user flag icons";
        #endregion
    }
}
