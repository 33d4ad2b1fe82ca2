/*
 * Model of a menu separator whose Name comes from Constants.TagMenuSeparator. It carries only an
 * id and a title string, with no label, image or delegates.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Controls
{
    public class MenuSeparator : ControlBase, ISupportId, ISupportProperty,
        ISupportRibbonTitle, ISupportTitle
    {
        public MenuSeparator()
        {
            Name = Constants.TagMenuSeparator;
        }

        //ISupportId
        #region Id

        public string Id { get; set; }
        public bool IsIdMso { get; set; }

        #endregion

        #region Title

        public string Title { get; set; }
        #endregion
    }
}
