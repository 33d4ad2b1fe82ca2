/*
 * Fills four id-to-control dictionaries for the organize, size, picture and file ribbon groups,
 * and defines the controls of the help and insert groups. Each Initialize method calls
 * AddInDictionary on its own dictionary field, pairing an id string with the control built by a
 * property. Every control property either is expression-bodied or has a getter, so each read
 * constructs a new instance. Action buttons get their action from ActionRegister by string key and
 * pass it, together with _userSettingsPu, to the button constructor. Entries are listed with the
 * group first, then each split button followed by its default button, its menu and that menu's
 * items.
 */
using System.Linq;
using System.Windows;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using PuCommon.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.License;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
    {
	    /// <summary>
	    /// The selection split button's menu is divided by three separators into shape, text and
	    /// line criteria, and each separator is registered just before the buttons of its section.
	    /// </summary>
	    private void InitializeOrganize()
	    {
		    AddInDictionary(_dictOrganize, "groupOrganize", GroupOrganize);
		    AddInDictionary(_dictOrganize, "ObjectsGroup", ObjectsGroup);
		    AddInDictionary(_dictOrganize, "ObjectBringToFront", ObjectBringToFront);
		    AddInDictionary(_dictOrganize, "ObjectsUngroup", ObjectsUnGroup);
		    AddInDictionary(_dictOrganize, "ObjectSendToBack", ObjectSendToBack);
		    AddInDictionary(_dictOrganize, "btnOrganize", BtnOrganize);
		    AddInDictionary(_dictOrganize, "SepPPT4", SepPpt4);
		    AddInDictionary(_dictOrganize, "splitButtonRotate", SplitButtonRotate);
		    // The suffix keeps this key distinct from the plain "ObjectRotateRight90" key
		    // registered below. This entry holds the split button's default face, and the plain
		    // one holds the menu item, so both can be stored without equal string keys.
		    AddInDictionary(_dictOrganize, "ObjectRotateRight90_POWER_USER_DUPLICATE_ID_SUFFIX", BtnObjectRotateRight90);
		    AddInDictionary(_dictOrganize, "menuRotate", MenuRotate);
		    AddInDictionary(_dictOrganize, "ObjectRotateRight90", ObjectRotateRight90);
		    AddInDictionary(_dictOrganize, "ObjectRotateLeft90", ObjectRotateLeft90);
		    AddInDictionary(_dictOrganize, "ObjectFlipHorizontal", ObjectFlipHorizontal);
		    AddInDictionary(_dictOrganize, "ObjectFlipVertical", ObjectFlipVertical);
		    AddInDictionary(_dictOrganize, "menuSeparatorRotationOptions", MenuSeparatorRotationOptions);
		    AddInDictionary(_dictOrganize, "ObjectRotationOptionsDialog", ObjectRotationOptionsDialog);
		    AddInDictionary(_dictOrganize, "splitButtonMerging", SplitButtonMerging);
		    AddInDictionary(_dictOrganize, "btnMerging", BtnDefaultMerging);
		    AddInDictionary(_dictOrganize, "menuMerging", MenuMerging);
		    AddInDictionary(_dictOrganize, "btnMergeShapes", BtnMergeShapes);
		    AddInDictionary(_dictOrganize, "btnUnmergeShapes", BtnUnMergeShapes);
		    AddInDictionary(_dictOrganize, "CombineShapesGallery", CombineShapesGallery);
		    AddInDictionary(_dictOrganize, "splitButtonSelection", SplitButtonSelection);
		    AddInDictionary(_dictOrganize, "SelectionPane", SelectionPane);
		    AddInDictionary(_dictOrganize, "menuSelection", MenuSelection);
		    // The same suffix scheme as for rotation separates the menu copy from the plain
		    // "SelectionPane" key registered just above. Here the plain key comes first and the
		    // suffixed one follows.
		    AddInDictionary(_dictOrganize, "SelectionPane_POWER_USER_DUPLICATE_ID_SUFFIX", BtnSelectionPane);
		    AddInDictionary(_dictOrganize, "menuSeparatorSelectSameShapeStyle", MenuSeparatorSelectSameShapeStyle);
		    AddInDictionary(_dictOrganize, "btnSelectSameFillColor", BtnSelectSameFillColor);
		    AddInDictionary(_dictOrganize, "btnSelectSameType", BtnSelectSameType);
		    AddInDictionary(_dictOrganize, "btnSelectSameName", BtnSelectSameName);
		    AddInDictionary(_dictOrganize, "btnSelectSameHeight", BtnSelectSameHeight);
		    AddInDictionary(_dictOrganize, "btnSelectSameWidth", BtnSelectSameWidth);
		    AddInDictionary(_dictOrganize, "btnSelectSameSize", BtnSelectSameSize);
		    AddInDictionary(_dictOrganize, "menuSeparatorSelectSameTextStyle", MenuSeparatorSelectSameTextStyle);
		    AddInDictionary(_dictOrganize, "btnSelectSameFontColor", BtnSelectSameFontColor);
		    AddInDictionary(_dictOrganize, "btnSelectSameFontName", BtnSelectSameFontName);
		    AddInDictionary(_dictOrganize, "btnSelectSameFontSize", BtnSelectSameFontSize);
		    AddInDictionary(_dictOrganize, "btnSelectSameText", BtnSelectSameText);
		    AddInDictionary(_dictOrganize, "menuSeparatorSelectSameLineStyle", MenuSeparatorSelectSameLineStyle);
		    AddInDictionary(_dictOrganize, "btnSelectSameOutlineColor", BtnSelectSameOutlineColor);
		    AddInDictionary(_dictOrganize, "btnSelectSameOutlineWeight", BtnSelectSameOutlineWeight);
		    AddInDictionary(_dictOrganize, "btnSelectSameOutlineDash", BtnSelectSameOutlineDash);
		    AddInDictionary(_dictOrganize, "btnSelectSameOutlineBegin", BtnSelectSameOutlineBegin);
		    AddInDictionary(_dictOrganize, "btnSelectSameOutlineEnd", BtnSelectSameOutlineEnd);
		    AddInDictionary(_dictOrganize, "btnSelectSameOutlineBeginAndEnd", BtnSelectSameOutlineBeginAndEnd);
		    AddInDictionary(_dictOrganize, "btnStraightenLine", BtnStraightenLine);
	    }

	    /// <summary>
	    /// buttonGroupSetSameSize is registered ahead of the three set-same buttons that follow it,
	    /// matching the group-before-members pattern.
	    /// </summary>
	    private void InitializeSize()
	    {
		    AddInDictionary(_dictSize, "groupSize", GroupSize);
		    AddInDictionary(_dictSize, "ShapeHeight", ShapeHeight);
		    AddInDictionary(_dictSize, "ShapeWidth", ShapeWidth);
		    AddInDictionary(_dictSize, "buttonGroupSetSameSize", ButtonGroupSetSameSize);
		    AddInDictionary(_dictSize, "btnSetSameSize", BtnSetSameSize);
		    AddInDictionary(_dictSize, "btnSetSameHeight", BtnSetSameHeight);
		    AddInDictionary(_dictSize, "btnSetSameWidth", BtnSetSameWidth);
		    AddInDictionary(_dictSize, "btnLockAspectRatio", BtnLockAspectRatio);
		    AddInDictionary(_dictSize, "ObjectSizeAndPositionDialog", ObjectSizeAndPositionDialog);
	    }

	    private void InitializePicture()
	    {
		    AddInDictionary(_dictPicture, "groupPictures", GroupPictures);
		    AddInDictionary(_dictPicture, "PictureColorMenu", PictureColorMenu);
		    AddInDictionary(_dictPicture, "PictureCropTools", PictureCropTools);
		    AddInDictionary(_dictPicture, "PictureCrop", PictureCrop);
		    AddInDictionary(_dictPicture, "menuPictureCropTools", MenuPictureCropTools);
		    AddInDictionary(_dictPicture, "ShapeEffectsMenu", ShapeEffectsMenu);
	    }

	    /// <summary>
	    /// Holds two split-button blocks, save-and-send and link manager, with the password, rename
	    /// and tab explorer buttons between them.
	    /// </summary>
	    private void InitializeFile()
	    {
		    AddInDictionary(_dictFile, "groupFile", GroupFile);
		    AddInDictionary(_dictFile, "splitButtonSaveAndSend", SplitButtonSaveAndSend);
		    AddInDictionary(_dictFile, "btnDefaultSaveAndSend", BtnDefaultSaveAndSend);
		    AddInDictionary(_dictFile, "menuSaveAndSend", MenuSaveAndSend);
		    AddInDictionary(_dictFile, "btnSaveAndSend", BtnSaveAndSend);
		    AddInDictionary(_dictFile, "btnRenamePresentation", BtnRenamePresentation);
		    AddInDictionary(_dictFile, "btnAddPassword", BtnAddPassword);
		    AddInDictionary(_dictFile, "btnRemovePassword", BtnRemovePassword);
		    // The base qualifier reads RibbonControlsBuilder's member, so a same-named member
		    // declared in this class would be bypassed here.
		    AddInDictionary(_dictFile, "btnTabExplorer", base.BtnTabExplorer);
		    AddInDictionary(_dictFile, "splitButtonLinkManager", SplitButtonLinkManager);
		    AddInDictionary(_dictFile, "btnDefaultLinkManager", BtnDefaultLinkManager);
		    AddInDictionary(_dictFile, "menuLinkManager", MenuLinkManager);
		    AddInDictionary(_dictFile, "btnLinkManager", BtnLinkManager);
		    AddInDictionary(_dictFile, "btnUpdateAllLinks", BtnUpdateAllLinks);
		    AddInDictionary(_dictFile, "btnInsertValuesFromLinkedExcelCell", BtnInsertValuesFromLinkedExcelCell);
		    AddInDictionary(_dictFile, "btnBreakAllLinks", BtnBreakAllLinks);
		    AddInDictionary(_dictFile, "btnLinkManagerUserGuide", BtnLinkManagerUserGuide);
	    }
	    
		/// <summary>
		/// GetLabel, GetScreentip and GetSupertip receive the constants members uninvoked. The
		/// insert controls below instead call their text members during construction and store the
		/// resulting values.
		/// </summary>
		private RibbonGroup GroupHelp => new RibbonGroup
        {
			Id = "groupHelp",
			GetLabel = PptRibbonConstantsLabels.groupHelp,
			GetScreentip = PptRibbonConstantsScreentip.groupHelp,
			GetSupertip = PptRibbonConstantsSupertip.groupHelp,
			GetImage = () => "information_41x41.png"
		};

	    protected RibbonSplitButton SplitButtonCommandCenter => new RibbonSplitButtonInGroup()
	    {
		    Id = "splitButtonCommandCenter",
		    Keytip = "HI"
	    };

	    /// <summary>
	    /// The default face and BtnCommandCenter both resolve "help.find" and use the same image,
	    /// so the split button's face and its menu entry trigger the same action. The lookup
	    /// repeats on every read of the property.
	    /// </summary>
	    protected RibbonButton BtnDefaultCommandCenter
	    {
		    get
		    {
			    IPuAction action = ActionRegister.GetAction("help.find");
			    return new RibbonSplitDefaultButton("btnDefaultCommandCenter", PptRibbonConstantsLabels.BtnDefaultCommandCenter,
				    PptRibbonConstantsScreentip.BtnDefaultCommandCenter, PptRibbonConstantsSupertip.BtnDefaultCommandCenter, "find_blue_32x32.png",
				    action, _userSettingsPu);
		    }
	    }

	    protected RibbonMenu MenuCommandCenter => new RibbonMenu()
	    {
		    Id = "menuCommandCenter",
		    GetScreentip = PptRibbonConstantsScreentip.menuCommandCenter,
		    GetSupertip = PptRibbonConstantsSupertip.menuCommandCenter
	    };

	    private RibbonButton BtnCommandCenter
	    {
		    get
		    {
			    IPuAction action = ActionRegister.GetAction("help.find");
			    return new RibbonClassicButton("btnCommandCenter", PptRibbonConstantsLabels.BtnCommandCenter,
				    PptRibbonConstantsScreentip.BtnCommandCenter, PptRibbonConstantsSupertip.BtnCommandCenter, "find_blue_32x32.png", action, _userSettingsPu);
		    }
	    }

	    /// <summary>
	    /// This is the only control in the file marked IsFreeVersionCompatible, which is set
	    /// through an object initializer after the constructor runs.
	    /// </summary>
	    private RibbonButton BtnPptShortcuts
	    {
		    get
		    {
			    var action = ActionRegister.GetAction("help.shortcuts");
			    return new RibbonClassicButton("btnPptShortcuts", PptRibbonConstantsLabels.BtnPptShortcuts,
				    PptRibbonConstantsScreentip.BtnPptShortcuts, PptRibbonConstantsSupertip.BtnPptShortcuts, "help_keyboard_shortcuts_45x40.png", action,
				    _userSettingsPu)
			    {
				    IsFreeVersionCompatible = true
			    };
		    }
	    }
	    
	    private RibbonGroup GroupInsert => new RibbonGroup
		{
			Id = "groupInsert",
			GetLabel = PptRibbonConstantsLabels.groupInsert,
			GetScreentip = PptRibbonConstantsScreentip.groupInsert,
			GetSupertip = PptRibbonConstantsSupertip.groupInsert,
			// Rendering is done differently when autoscaling: a single button in a group consisting of a gallery
			// and an ordinary button with image from assembly would otherwise get an unnecessarily small height.
			AutoScale = false,
			GetImage = () => "shapes_insert_gallery_32x32.png"
		};
		
		/// <summary>
		/// Unlike SlideNewGallery below, this one supplies an image. Both compute Label, Screentip
		/// and Supertip once, when the property is read.
		/// </summary>
		private RibbonControl SlideNewGalleryInsert => new RibbonControl
		{
			Id = "SlideNewGalleryInsert",
			IsIdMso = true,
			Label = PptRibbonConstantsLabels.SlideNewGalleryInsert(),
			Screentip = PptRibbonConstantsScreentip.SlideNewGalleryInsert(),
			Supertip = PptRibbonConstantsSupertip.SlideNewGalleryInsert(),
			GetImage = () => "slide_new_gallery_insert_32x32.png"
		};
		
		private RibbonControl SlideNewGallery => new RibbonControl
		{
			Id = "SlideNewGallery",
			IsIdMso = true,
			Label = PptRibbonConstantsLabels.SlideNewGallery(),
			Screentip = PptRibbonConstantsScreentip.SlideNewGallery(),
			Supertip = PptRibbonConstantsSupertip.SlideNewGallery()
		};
		
		
		private RibbonControl ShapesInsertGallery => new RibbonControl
			{
				Id = "ShapesInsertGallery",
				IsIdMso = true,
				Label = PptRibbonConstantsLabels.ShapesInsertGallery(),
				Screentip = PptRibbonConstantsScreentip.ShapesInsertGallery(),
				Supertip = PptRibbonConstantsSupertip.ShapesInsertGallery(),
				GetImage = () => "shapes_insert_gallery_32x32.png"
			};
		
		/// <summary>
		/// This is built as a toggle button, unlike the other insert controls, which are plain
		/// buttons or gallery controls.
		/// </summary>
		private RibbonToggleButton TextBoxInsert => new RibbonToggleButtonInGroup
			{
				Id = "TextBoxInsert",
				IsIdMso = true,
				Label = PptRibbonConstantsLabels.TextBoxInsert(),
				Screentip = PptRibbonConstantsScreentip.TextBoxInsert(),
				Supertip = PptRibbonConstantsSupertip.TextBoxInsert(),
				GetImage = () => "text_box_insert_32x32.png",
				Keytip = "TB"
			};
		
		private RibbonButtonInGroup SmartArtInsert => new RibbonButtonInGroup
			{
				Id = "SmartArtInsert",
				IsIdMso = true,
				Label = PptRibbonConstantsLabels.SmartArtInsert(),
				Screentip = PptRibbonConstantsScreentip.SmartArtInsert(),
				Supertip = PptRibbonConstantsSupertip.SmartArtInsert(),
				GetImage = () => "smart_art_insert_32x32.png",
				Keytip = "SA"
			};
		
		private RibbonButtonInGroup ScreenClipping => new RibbonButtonInGroup
			{
				Id = "ScreenClipping",
				IsIdMso = true,
				Label = PptRibbonConstantsLabels.ScreenClipping(),
				Screentip = PptRibbonConstantsScreentip.ScreenClipping(),
				Supertip = PptRibbonConstantsSupertip.ScreenClipping(),
				GetImage = () => "screen_clipping_32x32.png",
				Keytip = "SC"
			};
		
		/// <summary>
		/// This is the only control here whose Visible is assigned, and it takes the value of
		/// LicenseManager.Instance.IsValidLicense when the object is built.
		/// </summary>
		private RibbonButtonMso HyperlinkInsert => new RibbonButtonMso
			{
				Id = "HyperlinkInsert",
				IsIdMso = true,
				Visible = LicenseManager.Instance.IsValidLicense,
				Label = PptRibbonConstantsLabels.HyperlinkInsert(),
				GetImage = () => "hyperlink_insert_32x32.png",
				Keytip = "HL"
			};

	    /// <summary>
	    /// The Id is "SepPPT1" with capital letters, and that string, not the property name,
	    /// identifies the separator, as with "SepPPT4" in the organize registrations.
	    /// </summary>
	    private RibbonSeparator SepPpt1 => new RibbonSeparator
		{
			Id = "SepPPT1"

		};
		
    }
}
