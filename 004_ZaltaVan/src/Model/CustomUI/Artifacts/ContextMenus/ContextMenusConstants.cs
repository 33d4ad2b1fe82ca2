/*
 * Describes context-menu controls by id through a cached list of dictionaries that is built
 * lazily. It also supplies a shared icon-style gallery builder and seven item builders used by the
 * group, shape and free-form menus. The first GetControlBase call creates the list, adds a general
 * dictionary holding the ContextMenus root, then calls the subclass's InitializeDictionaries. That
 * method can use the three InitializeIconsStyleContextMenu helpers to fill a dictionary with a
 * gallery and its seven items. Lookups walk the dictionaries in insertion order and return the
 * first non-null entry. The seven item builders differ only in image, so an item's position
 * decides its icon in all three menu kinds.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus
{
    public abstract class ContextMenusConstants : CustomUiConstants
    {
        /// <summary>
        /// Starts empty and is replaced by InitializeGeneral; it is protected so subclasses can
        /// reach the general entries directly.
        /// </summary>
        protected Dictionary<string, ControlBase> DictGeneral = new Dictionary<string, ControlBase>();

        // Use the Dictionaries property as cache, otherwise each time the whole structure
        //has to be created for creating contextMenus customUI string and generating missing language master id
        public override List<Dictionary<string, ControlBase>> Dictionaries { get; set; }

        /// <summary>
        /// Builds the cache lazily on first use. The general dictionary goes in before the subclass
        /// dictionaries, so its entries take precedence for a shared id. Assigning null to
        /// Dictionaries forces a rebuild on the next lookup.
        /// </summary>
        public override ControlBase GetControlBase(string controlId)
        {
            if (Dictionaries == null)
            {
                // The list must exist before InitializeGeneral and InitializeDictionaries, since
                // both add to it.
                Dictionaries = new List<Dictionary<string, ControlBase>>();
                InitializeGeneral();
                InitializeDictionaries();
            }

            return GetControlBaseInDictionaries(controlId);
        }

        /*******************************************************************
        * If as the abstract methods for radial/shape context menus, the
        * related dictionaries are initialized, plus the General ones,
        * then the GetControlBase returns the correct ControlBase
        *********************************************************************/

        private ControlBase GetControlBaseInDictionaries(string controlId)
        {
            // Returns the first non-null match in insertion order, or null when no dictionary has
            // the id.
            foreach (var dictionary in Dictionaries)
            {
                ControlBase controlBase;
                // On a miss TryGetValue leaves controlBase null, so the check below covers both a
                // missing key and a stored null value.
                dictionary.TryGetValue(controlId, out controlBase);
                if (controlBase != null)
                    return controlBase;
            }

            return null;
        }

        /// <summary>
        /// Subclasses add their dictionaries to Dictionaries here. This runs after
        /// InitializeGeneral, so their entries are reached only when the general dictionary has no
        /// non-null control for the id.
        /// </summary>
        protected abstract void InitializeDictionaries();

        // We get in this procedure, and do not initialize any other procedure/dictionary 
        // when not needed
        protected void InitializeGeneral()
        {
            // Replaces the field's instance on every call. It is called only from GetControlBase,
            // and only while Dictionaries is null.
            DictGeneral = new Dictionary<string, ControlBase> { { "ContextMenus", ContextMenus } };
            Dictionaries.Add(DictGeneral);
        }

        /// <summary>
        /// Each get builds a new object, so the cache keeps the one captured in InitializeGeneral.
        /// </summary>
        protected ContextMenusObject ContextMenus
        {
            get { return InitializeProperties(new ContextMenusObject()); }
        }

        /// <summary>
        /// Adds the group gallery and its seven items, keyed by the Group_ ids, to the dictionary
        /// the caller passes in.
        /// </summary>
        protected void InitializeIconsStyleContextMenuGroup(Dictionary<string, ControlBase> dictContextMenusObjectsGroup)
        {
            AddInDictionary(dictContextMenusObjectsGroup, ControlMso.Group_UpdateIconStyle, GroupUpdateIconStyle);
            AddInDictionary(dictContextMenusObjectsGroup, ControlMso.Group_IconStyleItem1, GroupIconStyleItem1);
            AddInDictionary(dictContextMenusObjectsGroup, ControlMso.Group_IconStyleItem2, GroupIconStyleItem2);
            AddInDictionary(dictContextMenusObjectsGroup, ControlMso.Group_IconStyleItem3, GroupIconStyleItem3);
            AddInDictionary(dictContextMenusObjectsGroup, ControlMso.Group_IconStyleItem4, GroupIconStyleItem4);
            AddInDictionary(dictContextMenusObjectsGroup, ControlMso.Group_IconStyleItem5, GroupIconStyleItem5);
            AddInDictionary(dictContextMenusObjectsGroup, ControlMso.Group_IconStyleItem6, GroupIconStyleItem6);
            AddInDictionary(dictContextMenusObjectsGroup, ControlMso.Group_IconStyleItem7, GroupIconStyleItem7);
        }

        /// <summary>
        /// Each subclass supplies the gallery shown in the group context menu.
        /// </summary>
        protected abstract ContextMenuGallery GroupUpdateIconStyle { get; }

        /// <summary>
        /// Same layout as the group helper, keyed by the Shape_ ids.
        /// </summary>
        protected void InitializeIconsStyleContextMenuShape(Dictionary<string, ControlBase> dictContextMenusShapes)
        {
            AddInDictionary(dictContextMenusShapes, ControlMso.Shape_UpdateIconStyle, ShapeUpdateIconStyle);
            AddInDictionary(dictContextMenusShapes, ControlMso.Shape_IconStyleItem1, ShapeIconStyleItem1);
            AddInDictionary(dictContextMenusShapes, ControlMso.Shape_IconStyleItem2, ShapeIconStyleItem2);
            AddInDictionary(dictContextMenusShapes, ControlMso.Shape_IconStyleItem3, ShapeIconStyleItem3);
            AddInDictionary(dictContextMenusShapes, ControlMso.Shape_IconStyleItem4, ShapeIconStyleItem4);
            AddInDictionary(dictContextMenusShapes, ControlMso.Shape_IconStyleItem5, ShapeIconStyleItem5);
            AddInDictionary(dictContextMenusShapes, ControlMso.Shape_IconStyleItem6, ShapeIconStyleItem6);
            AddInDictionary(dictContextMenusShapes, ControlMso.Shape_IconStyleItem7, ShapeIconStyleItem7);
        }

        protected abstract ContextMenuGallery ShapeUpdateIconStyle { get; }

        /// <summary>
        /// Writes free-form entries into whichever dictionary the caller passes, so they can share
        /// one dictionary with shape entries.
        /// </summary>
        protected void InitializeIconsStyleContextMenuFreeForm(Dictionary<string, ControlBase> dictContextMenusShapes)
        {
            AddInDictionary(dictContextMenusShapes, ControlMso.FreeForm_UpdateIconStyle, FreeFormUpdateIconStyle);
            AddInDictionary(dictContextMenusShapes, ControlMso.FreeForm_IconStyleItem1, FreeFormIconStyleItem1);
            AddInDictionary(dictContextMenusShapes, ControlMso.FreeForm_IconStyleItem2, FreeFormIconStyleItem2);
            AddInDictionary(dictContextMenusShapes, ControlMso.FreeForm_IconStyleItem3, FreeFormIconStyleItem3);
            AddInDictionary(dictContextMenusShapes, ControlMso.FreeForm_IconStyleItem4, FreeFormIconStyleItem4);
            AddInDictionary(dictContextMenusShapes, ControlMso.FreeForm_IconStyleItem5, FreeFormIconStyleItem5);
            AddInDictionary(dictContextMenusShapes, ControlMso.FreeForm_IconStyleItem6, FreeFormIconStyleItem6);
            AddInDictionary(dictContextMenusShapes, ControlMso.FreeForm_IconStyleItem7, FreeFormIconStyleItem7);
        }

        /// <summary>
        /// Each subclass supplies the gallery shown in the free-form context menu.
        /// </summary>
        protected abstract ContextMenuGallery FreeFormUpdateIconStyle { get; }

        /// <summary>
        /// Builds a gallery of one row of seven 40x40 cells, which matches the seven IconStyleItem
        /// entries, with item labels hidden. Its visibility comes from hasShapeIcon, and clicks are
        /// routed to VstoMenus.Button_Click.
        /// </summary>
        protected ContextMenuGallery GetUpdateIconStyle(string controlId, Func<bool> hasShapeIcon)
        {

            return InitializeProperties(new ContextMenuGallery
            {
                Id = controlId,
                GetLabel = () => Translations.ICON_STYLES,
                GetVisible = delegate
                {
                    // The visibility callback must return a bool. An exception from hasShapeIcon
                    // is logged and the gallery is hidden, so the error never reaches the menu.
                    try
                    {
                        return hasShapeIcon();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }

                    // Reached only when hasShapeIcon threw.
                    return false;
                },
                GetImage = () => StandardExcelIcons.KeepSourceFormattingOnly16,
                ItemWidth = 40,
                ItemHeight = 40,
                Rows = 1,
                Columns = 7,
                ShowItemLabel = false,
                OnAction = VstoMenus.Button_Click
            });

        }


        /**************************************************************************
         * Group/Shape IconStyleItems
         **********************************************************************/
        protected ContextMenuItem GroupIconStyleItem1
        {
            // Each of these properties builds a new item per get; the digit in the name selects
            // the builder and the menu kind selects the id.
            get { return GetIconStyleItem1(ControlMso.Group_IconStyleItem1); }
        }

        protected ContextMenuItem ShapeIconStyleItem1
        {
            get { return GetIconStyleItem1(ControlMso.Shape_IconStyleItem1); }
        }

        protected ContextMenuItem FreeFormIconStyleItem1
        {
            get { return GetIconStyleItem1(ControlMso.FreeForm_IconStyleItem1); }
        }

        protected ContextMenuItem GroupIconStyleItem2
        {
            get { return GetIconStyleItem2(ControlMso.Group_IconStyleItem2); }
        }

        protected ContextMenuItem ShapeIconStyleItem2
        {
            get { return GetIconStyleItem2(ControlMso.Shape_IconStyleItem2); }
        }

        protected ContextMenuItem FreeFormIconStyleItem2
        {
            get { return GetIconStyleItem2(ControlMso.FreeForm_IconStyleItem2); }
        }

        protected ContextMenuItem GroupIconStyleItem3
        {
            get { return GetIconStyleItem3(ControlMso.Group_IconStyleItem3); }
        }

        protected ContextMenuItem ShapeIconStyleItem3
        {
            get { return GetIconStyleItem3(ControlMso.Shape_IconStyleItem3); }
        }

        protected ContextMenuItem FreeFormIconStyleItem3
        {
            get { return GetIconStyleItem3(ControlMso.FreeForm_IconStyleItem3); }
        }

        protected ContextMenuItem GroupIconStyleItem4
        {
            get { return GetIconStyleItem4(ControlMso.Group_IconStyleItem4); }
        }

        protected ContextMenuItem ShapeIconStyleItem4
        {
            get { return GetIconStyleItem4(ControlMso.Shape_IconStyleItem4); }
        }

        protected ContextMenuItem FreeFormIconStyleItem4
        {
            get { return GetIconStyleItem4(ControlMso.FreeForm_IconStyleItem4); }
        }

        protected ContextMenuItem GroupIconStyleItem5
        {
            get { return GetIconStyleItem5(ControlMso.Group_IconStyleItem5); }
        }

        protected ContextMenuItem ShapeIconStyleItem5
        {
            get { return GetIconStyleItem5(ControlMso.Shape_IconStyleItem5); }
        }

        protected ContextMenuItem FreeFormIconStyleItem5
        {
            get { return GetIconStyleItem5(ControlMso.FreeForm_IconStyleItem5); }
        }

        protected ContextMenuItem GroupIconStyleItem6
        {
            get { return GetIconStyleItem6(ControlMso.Group_IconStyleItem6); }
        }

        protected ContextMenuItem ShapeIconStyleItem6
        {
            get { return GetIconStyleItem6(ControlMso.Shape_IconStyleItem6); }
        }

        protected ContextMenuItem FreeFormIconStyleItem6
        {
            get { return GetIconStyleItem6(ControlMso.FreeForm_IconStyleItem6); }
        }

        protected ContextMenuItem GroupIconStyleItem7
        {
            get { return GetIconStyleItem7(ControlMso.Group_IconStyleItem7); }
        }

        protected ContextMenuItem ShapeIconStyleItem7
        {
            get { return GetIconStyleItem7(ControlMso.Shape_IconStyleItem7); }
        }

        protected ContextMenuItem FreeFormIconStyleItem7
        {
            get { return GetIconStyleItem7(ControlMso.FreeForm_IconStyleItem7); }
        }

        /// <summary>
        /// Sets only the id and image. Item 1 uses the same image as the gallery's own GetImage.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem1(string controlId)
        {
            var contextMenuItem = InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = StandardExcelIcons.KeepSourceFormattingOnly16
            });
            return contextMenuItem;
        }

        /// <summary>
        /// Item 2 differs from the other builders only in its image.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem2(string controlId)
        {
            var contextMenuItem = InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = StandardExcelIcons.MatrixBevelProminent16,
            });
            return contextMenuItem;
        }

        /// <summary>
        /// Item 3 differs from the other builders only in its image.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem3(string controlId)
        {
            var contextMenuItem = InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = StandardExcelIcons.WindowShapeDefaults16,
            });
            return contextMenuItem;
        }

        /// <summary>
        /// Item 4 differs from the other builders only in its image.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem4(string controlId)
        {
            var contextMenuItem = InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = StandardExcelIcons.ThreeDSupportOn16,
            });
            return contextMenuItem;
        }

        /// <summary>
        /// Item 5 differs from the other builders only in its image.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem5(string controlId)
        {
            var contextMenuItem = InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = StandardExcelIcons.OutlineColor16,
            });
            return contextMenuItem;
        }

        /// <summary>
        /// Item 6 differs from the other builders only in its image.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem6(string controlId)
        {
            var contextMenuItem = InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = StandardExcelIcons.BrightnessDarken16,
            });
            return contextMenuItem;
        }

        /// <summary>
        /// Last of the seven items, filling the seventh column set by Columns = 7 in
        /// GetUpdateIconStyle.
        /// </summary>
        protected ContextMenuItem GetIconStyleItem7(string controlId)
        {
            var contextMenuItem = InitializeProperties(new ContextMenuItem
            {
                Id = controlId,
                Image = StandardExcelIcons.BackgroundColor16,
            });
            return contextMenuItem;
        }

    }
}
