/*
 * Defines the PowerPoint ribbon controls for changing text case, fitting text and shapes, picking
 * colors and aligning objects. Each entry is an expression-bodied private property, so every read
 * builds a new control object and passes it to InitializeProperties, whose result is what the
 * caller gets back. Label, screentip and supertip text comes from RibbonConstantsLabelsPpt,
 * RibbonConstantsScreentipPpt and RibbonConstantsSupertipPpt. That text is either a method group
 * kept for later calls or a value fetched at the moment of the read. Toggle state is read through
 * SlideHelper and ShapeHelper, and commands are looked up from ActionProvider by string key.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using SydaRel.Model.Helpers;

namespace SydaRel.Model.CustomUI.Ribbon
{
  // ReSharper disable UnusedMember.Local, UnusedMember.Global
  internal partial class RibbonConstantsPpt : RibbonConstants
  {
    #region change case

    /// <summary>
    /// The Get* members receive method groups, not calls, so the text is produced whenever that
    /// delegate is invoked rather than when this property is read. All five case buttons name the
    /// same OnAction callback, "OnButtonClicked", and differ here only in their Id and text
    /// sources.
    /// </summary>
    private RibbonClassicButton BtnChangeCaseUpperCase => InitializeProperties(new RibbonClassicButton
    {
      Id = "btnChangeCaseUpperCase",
      OnAction = "OnButtonClicked",
      GetLabel = RibbonConstantsLabelsPpt.btnChangeCaseUpperCase,
      GetScreentip = RibbonConstantsScreentipPpt.btnChangeCaseUpperCase,
      GetSupertip = RibbonConstantsSupertipPpt.btnChangeCaseUpperCase
    });

    private RibbonClassicButton BtnChangeCaseCapitalizeEachWord => InitializeProperties(new RibbonClassicButton
    {
      Id = "btnChangeCaseCapitalizeEachWord",
      OnAction = "OnButtonClicked",
      GetLabel = RibbonConstantsLabelsPpt.btnChangeCaseCapitalizeEachWord,
      GetScreentip = RibbonConstantsScreentipPpt.btnChangeCaseCapitalizeEachWord,
      GetSupertip = RibbonConstantsSupertipPpt.btnChangeCaseCapitalizeEachWord
    });

    private RibbonClassicButton BtnChangeCaseToggleCase => InitializeProperties(new RibbonClassicButton
    {
      Id = "btnChangeCaseToggleCase",
      OnAction = "OnButtonClicked",
      GetLabel = RibbonConstantsLabelsPpt.btnChangeCaseToggleCase,
      GetScreentip = RibbonConstantsScreentipPpt.btnChangeCaseToggleCase,
      GetSupertip = RibbonConstantsSupertipPpt.btnChangeCaseToggleCase
    });

    /// <summary>
    /// Superscript and subscript sit with the case buttons and are wired the same way: the shared
    /// callback name plus their own Id and text members.
    /// </summary>
    private RibbonClassicButton BtnChangeCaseSuperscript => InitializeProperties(new RibbonClassicButton
    {
      Id = "btnChangeCaseSuperscript",
      OnAction = "OnButtonClicked",
      GetLabel = RibbonConstantsLabelsPpt.btnChangeCaseSuperscript,
      GetScreentip = RibbonConstantsScreentipPpt.btnChangeCaseSuperscript,
      GetSupertip = RibbonConstantsSupertipPpt.btnChangeCaseSuperscript
    });

    private RibbonClassicButton BtnChangeCaseSubscript => InitializeProperties(new RibbonClassicButton
    {
      Id = "btnChangeCaseSubscript",
      OnAction = "OnButtonClicked",
      GetLabel = RibbonConstantsLabelsPpt.btnChangeCaseSubscript,
      GetScreentip = RibbonConstantsScreentipPpt.btnChangeCaseSubscript,
      GetSupertip = RibbonConstantsSupertipPpt.btnChangeCaseSubscript
    });

    #endregion change case

    #region text and shapes

    /// <summary>
    /// Only an Id and the keytip "TS" are set, with no label, tips or action given here.
    /// </summary>
    private RibbonSplitButton SplitButtonTextAndShapes => InitializeProperties(new RibbonSplitButton
    {
      Id = "splitButtonTextAndShapes",
      Keytip = "TS"
    });

    /// <summary>
    /// IsPressed gets SlideHelper.HasInternalMargins as a method group, the same state source
    /// BtnRemoveInternalMargins uses below, so both toggles report the same pressed state. They
    /// also share one image file, which GetImage returns unchanged on every call.
    /// </summary>
    private RibbonToggleButton BtnDefaultTextAndShapes => InitializeProperties(new RibbonToggleButton
    {
      Id = "btnDefaultTextAndShapes",
      OnAction = "OnToggleButtonClicked",
      IsPressed = SlideHelper.HasInternalMargins,
      GetLabel = RibbonConstantsLabelsPpt.btnDefaultTextAndShapes,
      GetScreentip = RibbonConstantsScreentipPpt.btnDefaultTextAndShapes,
      GetSupertip = RibbonConstantsSupertipPpt.btnDefaultTextAndShapes,
      GetImage = () => "zoom_fit_to_window_visio_40x40.png"
    });

    /// <summary>
    /// The menu sets screentip and supertip delegates but no label.
    /// </summary>
    private RibbonMenu MenuTextAndShapes => InitializeProperties(new RibbonMenu
    {
      Id = "menuTextAndShapes",
      GetScreentip = RibbonConstantsScreentipPpt.menuTextAndShapes,
      GetSupertip = RibbonConstantsSupertipPpt.menuTextAndShapes
    });

    /// <summary>
    /// Built through the positional constructor instead of an initializer, taking the Id, the three
    /// text sources, an image file name, the pressed-state method and the action.
    /// ActionProvider.GetAction runs on every read of this property, because the whole expression
    /// is evaluated again each time.
    /// </summary>
    private RibbonToggleButton BtnRemoveInternalMargins => InitializeProperties(new RibbonToggleButton(
      "btnRemoveInternalMargins",
      RibbonConstantsLabelsPpt.BtnRemoveInternalMargins,
      RibbonConstantsScreentipPpt.BtnRemoveInternalMargins,
      RibbonConstantsSupertipPpt.BtnRemoveInternalMargins,
      "zoom_fit_to_window_visio_40x40.png",
      SlideHelper.HasInternalMargins,
      ActionProvider.GetAction("shapes.margins.remove")
    ));

    /// <summary>
    /// Pressed state comes straight from ShapeHelper.IsFitShapeToText, and the action is looked up
    /// under the key "shapes.size.fit_to_text".
    /// </summary>
    private RibbonToggleButton BtnFitShapeToText => InitializeProperties(new RibbonToggleButton(
      "btnFitShapeToText",
      RibbonConstantsLabelsPpt.BtnFitShapeToText,
      RibbonConstantsScreentipPpt.BtnFitShapeToText,
      RibbonConstantsSupertipPpt.BtnFitShapeToText,
      "fit_shape_to_text_41x41.png",
      ShapeHelper.IsFitShapeToText,
      ActionProvider.GetAction("shapes.size.fit_to_text")
    ));

    /// <summary>
    /// The lambda negates ShapeHelper.IsFitTextToShape, so the button shows pressed exactly when
    /// that call returns false. For example, a false result gives a pressed toggle and a true
    /// result an unpressed one.
    /// </summary>
    private RibbonToggleButton BtnFitTextToShape => InitializeProperties(new RibbonToggleButton(
      "btnFitTextToShape",
      RibbonConstantsLabelsPpt.BtnFitTextToShape,
      RibbonConstantsScreentipPpt.BtnFitTextToShape,
      RibbonConstantsSupertipPpt.BtnFitTextToShape,
      "wrap_text_40x41.png",
      () => !ShapeHelper.IsFitTextToShape(),
      ActionProvider.GetAction("shapes.text.fit_to_shape")
    ));

    /// <summary>
    /// Uses the same inverted pattern as BtnFitTextToShape, so it is pressed when
    /// ShapeHelper.IsShrinkTextOnOverflow returns false.
    /// </summary>
    private RibbonToggleButton BtnShrinkTextOnOverflow => InitializeProperties(new RibbonToggleButton(
      "btnShrinkTextOnOverflow",
      RibbonConstantsLabelsPpt.BtnShrinkTextOnOverflow,
      RibbonConstantsScreentipPpt.BtnShrinkTextOnOverflow,
      RibbonConstantsSupertipPpt.BtnShrinkTextOnOverflow,
      "shrink_on_overflow_41x41.png",
      () => !ShapeHelper.IsShrinkTextOnOverflow(),
      ActionProvider.GetAction("shapes.text.shrink_on_overflow")
    ));

    /// <summary>
    /// IsIdMso marks "TextAlignGallery" as a built-in Office control id, so the spelling must match
    /// Office's own. Label and tips are called once per read of this property rather than kept as
    /// delegates, so their text is fixed in the returned object, while the image stays a delegate.
    /// </summary>
    private RibbonControl TextAlignGallery => InitializeProperties(new RibbonControl
    {
      Id = "TextAlignGallery",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.TextAlignGallery(),
      Screentip = RibbonConstantsScreentipPpt.TextAlignGallery(),
      Supertip = RibbonConstantsSupertipPpt.TextAlignGallery(),
      GetImage = () => "text_align_more_options_dialog_32x32.png"
    });

    /// <summary>
    /// Declared as RibbonButton but built as a RibbonClassicButton, this is another built-in
    /// control reused with its own text and no image set here.
    /// </summary>
    private RibbonButton FontDialogPowerPoint => InitializeProperties(new RibbonClassicButton
    {
      Id = "FontDialogPowerPoint",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.FontDialogPowerPoint(),
      Screentip = RibbonConstantsScreentipPpt.FontDialogPowerPoint(),
      Supertip = RibbonConstantsSupertipPpt.FontDialogPowerPoint()
    });

    /// <summary>
    /// Unlike the built-in entries, this one has its own Id "btnVectorizeText" and an action
    /// fetched under "text.vectorize". Its positional constructor takes no pressed-state argument,
    /// as it is a plain button rather than a toggle.
    /// </summary>
    private RibbonButton VectorizeTextButton => InitializeProperties(new RibbonClassicButton(
      "btnVectorizeText",
      RibbonConstantsLabelsPpt.BtnVectorizeTextButton,
      RibbonConstantsScreentipPpt.BtnVectorizeTextButton,
      RibbonConstantsSupertipPpt.BtnVectorizeTextButton,
      "vectorize_text_40x40.png",
      ActionProvider.GetAction("text.vectorize")
    ));

    #endregion text and shapes

    #region colors

    /// <summary>
    /// Groups get their text through delegates, like the custom buttons, plus a fixed image file.
    /// </summary>
    private RibbonGroup GroupColor => InitializeProperties(new RibbonGroup
    {
      Id = "groupColor",
      GetLabel = RibbonConstantsLabelsPpt.groupColor,
      GetScreentip = RibbonConstantsScreentipPpt.groupColor,
      GetSupertip = RibbonConstantsSupertipPpt.groupColor,
      GetImage = () => "shape_fill_color_picker_64x64.png"
    });

    /// <summary>
    /// This is the built-in font color picker, and unlike the shape fill and outline pickers that
    /// follow, no keytip is set for it.
    /// </summary>
    private RibbonControl FontColorPicker => InitializeProperties(new RibbonControl
    {
      Id = "FontColorPicker",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.FontColorPicker(),
      Screentip = RibbonConstantsScreentipPpt.FontColorPicker(),
      Supertip = RibbonConstantsSupertipPpt.FontColorPicker()
    });

    /// <summary>
    /// The keytips "SF" here and "SO" on the outline picker give the two shape pickers separate key
    /// sequences.
    /// </summary>
    private RibbonControl ShapeFillColorPicker => InitializeProperties(new RibbonControl
    {
      Id = "ShapeFillColorPicker",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.ShapeFillColorPicker(),
      Screentip = RibbonConstantsScreentipPpt.ShapeFillColorPicker(),
      Supertip = RibbonConstantsSupertipPpt.ShapeFillColorPicker(),
      Keytip = "SF"
    });

    private RibbonControl ShapeOutlineColorPicker => InitializeProperties(new RibbonControl
    {
      Id = "ShapeOutlineColorPicker",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.ShapeOutlineColorPicker(),
      Screentip = RibbonConstantsScreentipPpt.ShapeOutlineColorPicker(),
      Supertip = RibbonConstantsSupertipPpt.ShapeOutlineColorPicker(),
      Keytip = "SO"
    });

    #endregion colors

    #region alignment

    /// <summary>
    /// The group image is the same file as the one the middle-vertical alignment button returns.
    /// </summary>
    private RibbonGroup GroupAlignment => InitializeProperties(new RibbonGroup
    {
      Id = "groupAlignment",
      GetLabel = RibbonConstantsLabelsPpt.groupAlignment,
      GetScreentip = RibbonConstantsScreentipPpt.groupAlignment,
      GetSupertip = RibbonConstantsSupertipPpt.groupAlignment,
      GetImage = () => "objects_align_middle_vertical_32x32.png"
    });

    /// <summary>
    /// Each built-in alignment button keeps its Office id but supplies its own image. Each also
    /// gets a keytip beginning "AA" whose final letter differs per button: L, T, M, R and B.
    /// </summary>
    private RibbonButton ObjectsAlignLeftSmart => InitializeProperties(new RibbonClassicButton
    {
      Id = "ObjectsAlignLeftSmart",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.ObjectsAlignLeftSmart(),
      Screentip = RibbonConstantsScreentipPpt.ObjectsAlignLeftSmart(),
      Supertip = RibbonConstantsSupertipPpt.ObjectsAlignLeftSmart(),
      GetImage = () => "objects_align_left_32x32.png",
      Keytip = "AAL"
    });

    private RibbonButton ObjectsAlignTopSmart => InitializeProperties(new RibbonClassicButton
    {
      Id = "ObjectsAlignTopSmart",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.ObjectsAlignTopSmart(),
      Screentip = RibbonConstantsScreentipPpt.ObjectsAlignTopSmart(),
      Supertip = RibbonConstantsSupertipPpt.ObjectsAlignTopSmart(),
      GetImage = () => "objects_align_top_32x32.png",
      Keytip = "AAT"
    });

    private RibbonButton ObjectsAlignMiddleVerticalSmart => InitializeProperties(new RibbonClassicButton
    {
      Id = "ObjectsAlignMiddleVerticalSmart",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.ObjectsAlignMiddleVerticalSmart(),
      Screentip = RibbonConstantsScreentipPpt.ObjectsAlignMiddleVerticalSmart(),
      Supertip = RibbonConstantsSupertipPpt.ObjectsAlignMiddleVerticalSmart(),
      GetImage = () =>
        "objects_align_middle_vertical_32x32.png",
      Keytip = "AAM"
    });

    private RibbonButton ObjectsAlignRightSmart => InitializeProperties(new RibbonClassicButton
    {
      Id = "ObjectsAlignRightSmart",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.ObjectsAlignRightSmart(),
      Screentip = RibbonConstantsScreentipPpt.ObjectsAlignRightSmart(),
      Supertip = RibbonConstantsSupertipPpt.ObjectsAlignRightSmart(),
      GetImage = () => "objects_align_right_32x32.png",
      Keytip = "AAR"
    });

    /// <summary>
    /// This is the last of the five alignment buttons, and its keytip "AAB" completes the set.
    /// Changing any one of the five to match another would give two buttons the same key sequence.
    /// </summary>
    private RibbonButton ObjectsAlignBottomSmart => InitializeProperties(new RibbonClassicButton
    {
      Id = "ObjectsAlignBottomSmart",
      IsIdMso = true,
      Label = RibbonConstantsLabelsPpt.ObjectsAlignBottomSmart(),
      Screentip = RibbonConstantsScreentipPpt.ObjectsAlignBottomSmart(),
      Supertip = RibbonConstantsSupertipPpt.ObjectsAlignBottomSmart(),
      GetImage = () => "objects_align_bottom_32x32.png",
      Keytip = "AAB"
    });

    #endregion alignment
  }
}
