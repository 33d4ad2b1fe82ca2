/*
 * Model of an item control whose Name comes from Constants.TagItem. It stores only an id, a label
 * and an image, with no delegates, so its text stays fixed once it is set.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Controls
{
    public class Item : ControlBase, ISupportId, ISupportProperty, ISupportLabel, ISupportImage
    {
        public Item()
        {
            Name = Constants.TagItem;
        }

        //ISupportId
        #region Id

        public string Id { get; set; }
        public bool IsIdMso { get; set; }

        #endregion

        #region Image

        public string Image { get; set; }
        public bool IsImageMso { get; set; }

        #endregion

        #region Label

        public string Label { get; set; }

        #endregion
    }
}
