/*
 * Registers PowerPoint-specific MSO command shortcuts and ensures that each MSO action it creates
 * is a PowerPoint action. The constructor resolves an MSO keys provider from the service provider
 * for the base class and keeps the service provider for later action creation.
 * RegisterKeyboardShortcuts registers about sixty PowerPoint command ids first and only then runs
 * the base registration. CreateMsoAction is the factory hook the base class uses, and every action
 * it returns is a PptMsoAction sharing the same service provider.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Services;
using SydaRel.Model.Actions.Keyboard;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// The base class does the registration work; this subclass adds the PowerPoint command list
    /// and the action type.
    /// </summary>
    internal class PptMsoActionKeyboardMapping : MsoActionKeyboardMapping
    {
        /// <summary>
        /// Stored so that every PptMsoAction created later receives the same provider and can
        /// resolve the PowerPoint application when it runs.
        /// </summary>
        private readonly IPuServiceProvider _puServiceProvider;

        /// <summary>
        /// The GetService call is evaluated in the base-constructor argument, before this body
        /// runs, so a null provider throws before _puServiceProvider is set, and the keys provider
        /// is created once per mapping.
        /// </summary>
        public PptMsoActionKeyboardMapping(IPuServiceProvider puServiceProvider) : base(puServiceProvider, puServiceProvider.GetService<IMsoKeysProviderFactory>().CreateMsoKeysProvider())
        {
            _puServiceProvider = puServiceProvider;
        }

        /// <summary>
        /// The PowerPoint ids are registered before base.RegisterKeyboardShortcuts, so any
        /// registration the base performs comes after them.
        /// </summary>
        public override void RegisterKeyboardShortcuts()
        {
            // we register MSO commands which are defined differently in PPT compared to PU's default commands
            RegisterAction("FontDialogPowerPoint", allowIMEControl: true);
            // Every id in this list passes allowIMEControl: true; the ids are MSO control names
            // and must match them exactly to refer to a command.
            RegisterAction("SlideNewGallery", allowIMEControl: true);
            RegisterAction("SlideNewGalleryInsert", allowIMEControl: true);
            RegisterAction("SmartArtInsert", allowIMEControl: true);
            RegisterAction("ScreenClipping", allowIMEControl: true);
            RegisterAction("ChartInsert", allowIMEControl: true);
            RegisterAction("PasteDestinationTheme", allowIMEControl: true);
            RegisterAction("PasteSourceFormatting", allowIMEControl: true);
            RegisterAction("PasteTextOnly", allowIMEControl: true);
            RegisterAction("ViewThumbnailViewPowerPoint", allowIMEControl: true);
            RegisterAction("ViewSlideMasterView", allowIMEControl: true);
            RegisterAction("ViewSlideSorterView", allowIMEControl: true);
            RegisterAction("PowerPointParagraphDialog", allowIMEControl: true);
            RegisterAction("SlideReset", allowIMEControl: true);
            RegisterAction("NumberInsert", allowIMEControl: true);
            RegisterAction("FormatPainter", allowIMEControl: true);
            RegisterAction("ChartShowDataContextualMenu", allowIMEControl: true);
            RegisterAction("ChartEditDataSource", allowIMEControl: true);
            RegisterAction("AlignLeft", allowIMEControl: true);
            RegisterAction("AlignCenter", allowIMEControl: true);
            RegisterAction("AlignRight", allowIMEControl: true);
            RegisterAction("BulletsGallery", allowIMEControl: true);
            RegisterAction("NumberingGallery", allowIMEControl: true);
            RegisterAction("Strikethrough", allowIMEControl: true);
            RegisterAction("ClearFormatting", allowIMEControl: true);
            RegisterAction("TextHighlightColorPickerLicensed", allowIMEControl: true);
            RegisterAction("FontColorPicker", allowIMEControl: true);
            RegisterAction("ShapeFillColorPicker", allowIMEControl: true);
            RegisterAction("ShapeOutlineColorPicker", allowIMEControl: true);
            RegisterAction("ObjectsAlignLeftSmart", allowIMEControl: true);
            RegisterAction("ObjectsAlignTopSmart", allowIMEControl: true);
            RegisterAction("ObjectsAlignMiddleVerticalSmart", allowIMEControl: true);
            RegisterAction("ObjectsAlignRightSmart", allowIMEControl: true);
            RegisterAction("ObjectsAlignBottomSmart", allowIMEControl: true);
            RegisterAction("ObjectsAlignCenterHorizontalSmart", allowIMEControl: true);
            RegisterAction("AlignDistributeHorizontally", allowIMEControl: true);
            RegisterAction("AlignDistributeVertically", allowIMEControl: true);
            RegisterAction("ObjectBringToFront", allowIMEControl: true);
            RegisterAction("ObjectSendToBack", allowIMEControl: true);
            RegisterAction("ObjectFlipHorizontal", allowIMEControl: true);
            RegisterAction("ObjectFlipVertical", allowIMEControl: true);
            RegisterAction("ObjectRotationOptionsDialog", allowIMEControl: true);
            RegisterAction("CombineShapesGallery", allowIMEControl: true);
            RegisterAction("SelectionPane", allowIMEControl: true);
            RegisterAction("ObjectSizeAndPositionDialog", allowIMEControl: true);
            RegisterAction("PictureCrop", allowIMEControl: true);
            RegisterAction("DateAndTimeInsert", allowIMEControl: true);
            RegisterAction("InsertMSForms", allowIMEControl: true);
            RegisterAction("InsertPowerBI", allowIMEControl: true);
            RegisterAction("TableInsertColumnsLeft", allowIMEControl: true);
            RegisterAction("TableInsertColumnsRight", allowIMEControl: true);
            RegisterAction("TableInsertRowsAbove", allowIMEControl: true);
            RegisterAction("TableInsertRowsBelow", allowIMEControl: true);
            RegisterAction("TableColumnsDistribute", allowIMEControl: true);
            RegisterAction("TableRowsDistribute", allowIMEControl: true);
            RegisterAction("TableDeleteColumns", allowIMEControl: true);
            RegisterAction("TableDeleteRows", allowIMEControl: true);
            RegisterAction("TableStyleFirstRowPowerPoint", allowIMEControl: true);
            RegisterAction("TableStyleTotalRowPowerPoint", allowIMEControl: true);
            RegisterAction("TableStyleBandedRowsPowerPoint", allowIMEControl: true);
            RegisterAction("TableStyleFirstColumnPowerPoint", allowIMEControl: true);
            RegisterAction("TableStyleLastColumnPowerPoint", allowIMEControl: true);
            RegisterAction("TableStyleBandedColumnsPowerPoint", allowIMEControl: true);
            RegisterAction("ObjectRotateLeft90", allowIMEControl: true);
            RegisterAction("ObjectRotateRight90", allowIMEControl: true);
            RegisterAction("HyperlinkInsert", allowIMEControl: true);

            // PasteDuplicate is the only id registered with allowIMEControl set to false.
            RegisterAction("PasteDuplicate", allowIMEControl: false);

            // The base registration must still run, otherwise only the PowerPoint ids listed above
            // would be registered by this method.
            base.RegisterKeyboardShortcuts();
        }

        /// <summary>
        /// Overriding the factory means the base class gets PptMsoAction instances, whose command
        /// bars come from the active presentation or the application, rather than the base action
        /// type.
        /// </summary>
        protected override IPuAction CreateMsoAction(string msoId, PuKeys keys, PuKeys defaultKeys, bool isKeyEditable)
        {
            // isKeyEditable is passed through unchanged, so the constructor's default of true
            // applies only when the base does not supply it.
            return new PptMsoAction(msoId, keys, defaultKeys, _puServiceProvider, isKeyEditable);
        }
    }
}
