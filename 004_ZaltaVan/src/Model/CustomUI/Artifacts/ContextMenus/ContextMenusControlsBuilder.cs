/*
 * Builds the context menu controls lazily on the first GetControlBase call. First comes a general
 * dictionary holding the ContextMenusObject, then whatever the subclass's InitializeDictionaries
 * adds. For three families (group, shape and free-form) it provides an icon-style gallery and
 * seven icon items. Subclasses supply the three gallery properties and can call the three
 * InitializeIconsStyle methods to store each family under fixed keys. ContextMenusCreator later
 * fetches these controls by the same keys to assemble the galleries, so the keys used here and
 * there must match.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    public abstract class ContextMenusControlsBuilder : CustomUiControlsBuilder
    {
        #region Fields
        /// <summary>
        /// InitializeGeneral replaces this dictionary and adds the replacement to Dictionaries, so
        /// the initial instance is only used until then.
        /// </summary>
        protected Dictionary<string, ControlBase> DictGeneral = new Dictionary<string, ControlBase>();
        #endregion

        #region Abstract methods
        /// <summary>
        /// Subclasses return the gallery for each family; GetUpdateIconStyle builds one whose
        /// layout fits the seven items.
        /// </summary>
        protected abstract ContextMenuGallery GroupUpdateIconStyle { get; }
        protected abstract ContextMenuGallery ShapeUpdateIconStyle { get; }
        protected abstract ContextMenuGallery FreeFormUpdateIconStyle { get; }

        protected abstract void InitializeDictionaries();
        #endregion

        #region Override methods
        /// <summary>
        /// Stays null until the first GetControlBase call, and that null triggers the one-time
        /// fill, so assigning it earlier skips initialization.
        /// </summary>
        public override List<Dictionary<string, ControlBase>> Dictionaries { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Returns a new empty container on every read; lookups only see the instance stored by
        /// InitializeGeneral.
        /// </summary>
        protected ContextMenusObject ContextMenus
        {
            get
            {
                return new ContextMenusObject();
            }
        }

        /// <summary>
        /// Each item's Id is the key it is stored under in the InitializeIconsStyle methods, and
        /// item n uses the same image in all three families. For example, GroupIconStyleItem1 and
        /// ShapeIconStyleItem1 both take GetIconStyleItem1's image and differ only in Id.
        /// </summary>
        protected ContextMenuItem GroupIconStyleItem1 { get { return GetIconStyleItem1(A.G.V(90703)); } }
        protected ContextMenuItem ShapeIconStyleItem1 { get { return GetIconStyleItem1(A.G.V(90776)); } }
        protected ContextMenuItem FreeFormIconStyleItem1 { get { return GetIconStyleItem1(A.G.V(90849)); } }

        protected ContextMenuItem GroupIconStyleItem2 { get { return GetIconStyleItem2(A.G.V(90930)); } }
        protected ContextMenuItem ShapeIconStyleItem2 { get { return GetIconStyleItem2(A.G.V(91003)); } }
        protected ContextMenuItem FreeFormIconStyleItem2 { get { return GetIconStyleItem2(A.G.V(91076)); } }

        protected ContextMenuItem GroupIconStyleItem3 { get { return GetIconStyleItem3(A.G.V(91157)); } }
        protected ContextMenuItem ShapeIconStyleItem3 { get { return GetIconStyleItem3(A.G.V(91230)); } }
        protected ContextMenuItem FreeFormIconStyleItem3 { get { return GetIconStyleItem3(A.G.V(91303)); } }

        protected ContextMenuItem GroupIconStyleItem4 { get { return GetIconStyleItem4(A.G.V(91384)); } }
        protected ContextMenuItem ShapeIconStyleItem4 { get { return GetIconStyleItem4(A.G.V(91457)); } }
        protected ContextMenuItem FreeFormIconStyleItem4 { get { return GetIconStyleItem4(A.G.V(91530)); } }

        protected ContextMenuItem GroupIconStyleItem5 { get { return GetIconStyleItem5(A.G.V(91611)); } }
        protected ContextMenuItem ShapeIconStyleItem5 { get { return GetIconStyleItem5(A.G.V(91684)); } }
        protected ContextMenuItem FreeFormIconStyleItem5 { get { return GetIconStyleItem5(A.G.V(91757)); } }

        protected ContextMenuItem GroupIconStyleItem6 { get { return GetIconStyleItem6(A.G.V(91838)); } }
        protected ContextMenuItem ShapeIconStyleItem6 { get { return GetIconStyleItem6(A.G.V(91911)); } }
        protected ContextMenuItem FreeFormIconStyleItem6 { get { return GetIconStyleItem6(A.G.V(91984)); } }

        protected ContextMenuItem GroupIconStyleItem7 { get { return GetIconStyleItem7(A.G.V(92065)); } }
        protected ContextMenuItem ShapeIconStyleItem7 { get { return GetIconStyleItem7(A.G.V(92138)); } }
        protected ContextMenuItem FreeFormIconStyleItem7 { get { return GetIconStyleItem7(A.G.V(92211)); } }
        #endregion

        #region Methods
        public override ControlBase GetControlBase(string controlId)
        {
            // A null Dictionaries marks the first call: the fill runs once, and later calls only
            // search.
            if (Dictionaries == null)
            {
                Dictionaries = new List<Dictionary<string, ControlBase>>();

                // The general dictionary goes in first, so its entries win over subclass entries
                // with the same key, because the search stops at the first hit.
                InitializeGeneral();
                InitializeDictionaries();
            }

            return GetControlBaseInDictionaries(controlId);
        }

        /// <summary>
        /// Searches the dictionaries in insertion order and returns null if none has the id; a null
        /// id makes TryGetValue throw ArgumentNullException.
        /// </summary>
        private ControlBase GetControlBaseInDictionaries(string controlId)
        {
            foreach (var dict in Dictionaries)
            {
                ControlBase result;
                dict.TryGetValue(controlId, out result);

                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        protected void InitializeGeneral()
        {
            DictGeneral = new Dictionary<string, ControlBase>
            {
                /* Context Menus */
                { A.G.V(80697), ContextMenus }
            };

            Dictionaries.Add(DictGeneral);
        }

        /// <summary>
        /// Passes the group gallery and its seven items, in position order 1 to 7, to
        /// AddInDictionary, each under the key that equals the item's own Id.
        /// </summary>
        protected void InitializeIconsStyleContextMenuGroup(Dictionary<string, ControlBase> dictContextMenusObjectsGroup)
        {
            AddInDictionary(dictContextMenusObjectsGroup, A.G.V(92292), GroupUpdateIconStyle);
            AddInDictionary(dictContextMenusObjectsGroup, A.G.V(90703), GroupIconStyleItem1);
            AddInDictionary(dictContextMenusObjectsGroup, A.G.V(90930), GroupIconStyleItem2);
            AddInDictionary(dictContextMenusObjectsGroup, A.G.V(91157), GroupIconStyleItem3);
            AddInDictionary(dictContextMenusObjectsGroup, A.G.V(91384), GroupIconStyleItem4);
            AddInDictionary(dictContextMenusObjectsGroup, A.G.V(91611), GroupIconStyleItem5);
            AddInDictionary(dictContextMenusObjectsGroup, A.G.V(91838), GroupIconStyleItem6);
            AddInDictionary(dictContextMenusObjectsGroup, A.G.V(92065), GroupIconStyleItem7);
        }

        /// <summary>
        /// Same pattern for the shape family; CreateGalleryIconStyle in ContextMenusCreator later
        /// fetches exactly these eight keys.
        /// </summary>
        protected void InitializeIconsStyleContextMenuShape(Dictionary<string, ControlBase> dictContextMenusShapes)
        {
            AddInDictionary(dictContextMenusShapes, A.G.V(92365), ShapeUpdateIconStyle);
            AddInDictionary(dictContextMenusShapes, A.G.V(90776), ShapeIconStyleItem1);
            AddInDictionary(dictContextMenusShapes, A.G.V(91003), ShapeIconStyleItem2);
            AddInDictionary(dictContextMenusShapes, A.G.V(91230), ShapeIconStyleItem3);
            AddInDictionary(dictContextMenusShapes, A.G.V(91457), ShapeIconStyleItem4);
            AddInDictionary(dictContextMenusShapes, A.G.V(91684), ShapeIconStyleItem5);
            AddInDictionary(dictContextMenusShapes, A.G.V(91911), ShapeIconStyleItem6);
            AddInDictionary(dictContextMenusShapes, A.G.V(92138), ShapeIconStyleItem7);
        }

        /// <summary>
        /// Same pattern for the free-form family, whose eight keys
        /// CreateContextMenuFreeFormIconsStyle fetches.
        /// </summary>
        protected void InitializeIconsStyleContextMenuFreeForm(Dictionary<string, ControlBase> dictContextMenusShapes)
        {
            AddInDictionary(dictContextMenusShapes, A.G.V(92438), FreeFormUpdateIconStyle);
            AddInDictionary(dictContextMenusShapes, A.G.V(90849), FreeFormIconStyleItem1);
            AddInDictionary(dictContextMenusShapes, A.G.V(91076), FreeFormIconStyleItem2);
            AddInDictionary(dictContextMenusShapes, A.G.V(91303), FreeFormIconStyleItem3);
            AddInDictionary(dictContextMenusShapes, A.G.V(91530), FreeFormIconStyleItem4);
            AddInDictionary(dictContextMenusShapes, A.G.V(91757), FreeFormIconStyleItem5);
            AddInDictionary(dictContextMenusShapes, A.G.V(91984), FreeFormIconStyleItem6);
            AddInDictionary(dictContextMenusShapes, A.G.V(92211), FreeFormIconStyleItem7);
        }

        /// <summary>
        /// Builds a gallery of one row and seven columns with 40 by 40 cells, one cell for each
        /// icon item, with item labels hidden and a fixed OnAction string. The label is read from
        /// the ICON_STYLES translation on each call, and the icon is the same image string as the
        /// first item.
        /// </summary>
        protected ContextMenuGallery GetUpdateIconStyle(string controlId, Func<bool> hasShapeIcon)
        {
            var result = new ContextMenuGallery
            {
                Id = controlId,
                GetLabel = () => PuTranslations.Properties.Translations.ICON_STYLES,
                GetVisible = () =>
                {
                    // Any exception from hasShapeIcon is logged and turned into false, so a
                    // failing check hides the gallery instead of escaping the visibility callback.
                    try
                    {
                        return hasShapeIcon();
                    }
                    catch (Exception ex)
                    {
                        PuCommon.Model.Logging.LogHelper.Error(ex);
                        return false;
                    }
                },
                GetImage = () => A.G.V(92519),
                ItemWidth = 40,
                ItemHeight = 40,
                Rows = 1,
                Columns = 7,
                ShowItemLabel = false,
                OnAction = A.G.V(90415)
            };

            return result;
        }

        /// <summary>
        /// Items carry only an Id and an image; the seven GetIconStyleItem methods differ only in
        /// the image string.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem1(string controlId)
        {
            return new ContextMenuItem
            {
                Id = controlId,
                Image = A.G.V(92519)
            };
        }

        protected ContextMenuItem GetIconStyleItem2(string controlId)
        {
            return new ContextMenuItem
            {
                Id = controlId,
                Image = A.G.V(92570)
            };
        }

        protected ContextMenuItem GetIconStyleItem3(string controlId)
        {
            return new ContextMenuItem
            {
                Id = controlId,
                Image = A.G.V(92621)
            };
        }

        protected ContextMenuItem GetIconStyleItem4(string controlId)
        {
            return new ContextMenuItem
            {
                Id = controlId,
                Image = A.G.V(92672)
            };
        }

        protected ContextMenuItem GetIconStyleItem5(string controlId)
        {
            return new ContextMenuItem
            {
                Id = controlId,
                Image = A.G.V(92723)
            };
        }

        protected ContextMenuItem GetIconStyleItem6(string controlId)
        {
            return new ContextMenuItem
            {
                Id = controlId,
                Image = A.G.V(92774)
            };
        }

        protected ContextMenuItem GetIconStyleItem7(string controlId)
        {
            return new ContextMenuItem
            {
                Id = controlId,
                Image = A.G.V(92825)
            };
        }
        #endregion
    }
}
