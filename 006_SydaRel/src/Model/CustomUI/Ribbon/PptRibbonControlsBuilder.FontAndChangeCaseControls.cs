/*
 * Declares the font, alignment, bullet, indentation, change-case and text-and-shapes controls of
 * an Office ribbon as read-only properties on the partial builder. Each property builds a fresh
 * descriptor on every read, and nothing in this part stores or caches one. Most entries point at
 * built-in Office controls by setting IsIdMso and add only tips, labels, keytips or image names.
 * The custom change-case buttons and the text-and-shapes toggle instead name callbacks through
 * OnAction. Texts arrive either as strings computed when the property is read, or as method groups
 * stored in Get* delegates and computed whenever those delegates run.
 */
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using SydaRel.Model.COM;
using SydaRel.Model.CustomUI.Ribbon.Properties;

namespace SydaRel.Model.CustomUI.Ribbon
{
  internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
  {
    /// <summary>
    /// The getter runs on every read, so each access returns a new RibbonGroup. GetLabel,
    /// GetScreentip and GetSupertip receive method groups, not strings, so their text is produced
    /// only when those delegates are called. The image is a file name returned by a lambda, not a
    /// built-in image name.
    /// </summary>
    RibbonGroup GroupFont =>
      new RibbonGroup
      {
        Id = "groupFont",
        GetLabel = PptRibbonConstantsLabels.groupFont,
        GetScreentip = PptRibbonConstantsScreentip.groupFont,
        GetSupertip = PptRibbonConstantsSupertip.groupFont,
        GetImage = () => "font_size_increase_50x40.png"
      };

    /// <summary>
    /// Label, Screentip and Supertip are called right here, so their text is fixed when this
    /// property is read and recomputed on the next read. IsIdMso marks Id as a built-in Office
    /// control id, as idMso does in ribbon XML, and Keytip gives its two-letter access key.
    /// </summary>
    RibbonControl Font =>
      new RibbonControl
      {
        Id = "Font",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.Font(),
        Screentip = PptRibbonConstantsScreentip.Font(),
        Supertip = PptRibbonConstantsSupertip.Font(),
        Keytip = "FO"
      };

    /// <summary>
    /// Group buttons carry only an Id here. The second text-position and font-weight groups take a
    /// 2 suffix so that no two controls share an id, which a ribbon does not allow.
    /// </summary>
    RibbonGroupButton ButtonGroupFont =>
      new RibbonGroupButton
      {
        Id = "buttonGroupFont"
      };

    RibbonGroupButton ButtonGroupTextPosition =>
      new RibbonGroupButton
      {
        Id = "buttonGroupTextPosition"
      };

    /// <summary>
    /// Declared as RibbonToggleButton but built as MsoRibbonToggleButton, so callers see only the
    /// base members. Image holds a built-in image name, which IsImageMso flags. AlignLeft sets no
    /// Label, while AlignCenter and AlignRight do.
    /// </summary>
    RibbonToggleButton AlignLeft =>
      new MsoRibbonToggleButton
      {
        Id = "AlignLeft",
        IsIdMso = true,
        Screentip = PptRibbonConstantsScreentip.AlignLeft(),
        Supertip = PptRibbonConstantsSupertip.AlignLeft(),
        Image = "AlignLeft",
        IsImageMso = true
      };

    RibbonToggleButton AlignCenter =>
      new MsoRibbonToggleButton
      {
        Id = "AlignCenter",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.AlignCenter(),
        Screentip = PptRibbonConstantsScreentip.AlignCenter(),
        Supertip = PptRibbonConstantsSupertip.AlignCenter(),
        Image = "AlignCenter",
        IsImageMso = true
      };

    RibbonToggleButton AlignRight =>
      new MsoRibbonToggleButton
      {
        Id = "AlignRight",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.AlignRight(),
        Screentip = PptRibbonConstantsScreentip.AlignRight(),
        Supertip = PptRibbonConstantsSupertip.AlignRight(),
        Image = "AlignRight",
        IsImageMso = true
      };

    RibbonGroupButton ButtonGroupFontWeight =>
      new RibbonGroupButton
      {
        Id = "buttonGroupFontWeight"
      };

    /// <summary>
    /// Bold, Italic and Underline set only the built-in Id and the IsIdMso flag, leaving label,
    /// tips and image unset here.
    /// </summary>
    RibbonToggleButton Bold =>
      new MsoRibbonToggleButton
      {
        Id = "Bold",
        IsIdMso = true
      };

    RibbonToggleButton Italic =>
      new MsoRibbonToggleButton
      {
        Id = "Italic",
        IsIdMso = true
      };

    RibbonToggleButton Underline =>
      new MsoRibbonToggleButton
      {
        Id = "Underline",
        IsIdMso = true
      };

    RibbonGroupButton ButtonGroupTextPosition2 =>
      new RibbonGroupButton
      {
        Id = "buttonGroupTextPosition2"
      };

    RibbonToggleButton AlignJustify =>
      new MsoRibbonToggleButton
      {
        Id = "AlignJustify",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.AlignJustify(),
        Screentip = PptRibbonConstantsScreentip.AlignJustify(),
        Supertip = PptRibbonConstantsSupertip.AlignJustify(),
        Image = "AlignJustify",
        IsImageMso = true
      };

    RibbonGroupButton ButtonGroupFontVerticalAnchor =>
      new RibbonGroupButton
      {
        Id = "buttonGroupFontVerticalAnchor"
      };

    RibbonGroupButton ButtonGroupIndentationBullets =>
      new RibbonGroupButton
      {
        Id = "buttonGroupIndentationBullets"
      };

    /// <summary>
    /// The label and screentip are computed when this property is read, and no supertip is given.
    /// </summary>
    RibbonControl BulletsGallery =>
      new RibbonControl
      {
        Id = "BulletsGallery",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.BulletsGallery(),
        Screentip = PptRibbonConstantsScreentip.BulletsGallery()
      };

    RibbonControl NumberingGallery =>
      new RibbonControl
      {
        Id = "NumberingGallery",
        IsIdMso = true
      };

    /// <summary>
    /// The text fields are called immediately, so a change in what they return shows up only on the
    /// next read of FontSize.
    /// </summary>
    RibbonControl FontSize =>
      new RibbonControl
      {
        Id = "FontSize",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.FontSize(),
        Screentip = PptRibbonConstantsScreentip.FontSize(),
        Supertip = PptRibbonConstantsSupertip.FontSize()
      };

    RibbonGroupButton ButtonGroupFontWeight2 =>
      new RibbonGroupButton
      {
        Id = "buttonGroupFontWeight2"
      };

    RibbonControl Strikethrough =>
      new RibbonControl
      {
        Id = "Strikethrough",
        IsIdMso = true
      };

    RibbonControl TextDirectionGallery =>
      new RibbonControl
      {
        Id = "TextDirectionGallery",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.TextDirectionGallery(),
        Screentip = PptRibbonConstantsScreentip.TextDirectionGallery(),
        Supertip = PptRibbonConstantsSupertip.TextDirectionGallery()
      };

    RibbonControl LineSpacingGalleryPowerPoint =>
      new RibbonControl
      {
        Id = "LineSpacingGalleryPowerPoint",
        IsIdMso = true
      };

    /// <summary>
    /// SplitButtonIndent, IndentIncrease, MenuIndent and BtnIndentIncrease are separate properties,
    /// and nothing here links them. The split button carries only its own Id and the keytip AI.
    /// </summary>
    RibbonSplitButton SplitButtonIndent =>
      new RibbonSplitButton
      {
        Id = "splitButtonIndent",
        Keytip = "AI"
      };

    RibbonSplitDefaultButton IndentIncrease =>
      new RibbonSplitDefaultButton
      {
        Id = "IndentIncrease",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.IndentIncrease()
      };

    /// <summary>
    /// Screentip and Supertip come through delegates, while the menu itself has no label or image
    /// set here.
    /// </summary>
    RibbonMenu MenuIndent =>
      new RibbonMenu
      {
        Id = "menuIndent",
        GetScreentip = PptRibbonConstantsScreentip.menuIndent,
        GetSupertip = PptRibbonConstantsSupertip.menuIndent
      };

    /// <summary>
    /// A second IndentIncrease entry with a distinct Id string, so it can appear beside the split's
    /// default button without two controls sharing an id. The suffix is kept exactly as written. It
    /// is built as RibbonSplitDefaultButton but exposed as RibbonButton.
    /// </summary>
    RibbonButton BtnIndentIncrease =>
      new RibbonSplitDefaultButton
      {
        Id = "IndentIncrease_POWER_USER_DUPLICATE_ID_SUFFIX",
        IsIdMso = true
      };

    /// <summary>
    /// Unlike the other built-in controls, the image is supplied through GetImage, a lambda that
    /// returns the built-in name on each call. IsImageMso still marks that name as built-in.
    /// </summary>
    RibbonControl IndentDecrease =>
      new RibbonControl
      {
        Id = "IndentDecrease",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.IndentDecrease(),
        Screentip = PptRibbonConstantsScreentip.IndentDecrease(),
        Supertip = PptRibbonConstantsSupertip.IndentDecrease(),
        GetImage = () => "IndentDecrease",
        IsImageMso = true
      };

    RibbonGroupButton ButtonGroupFontSize =>
      new RibbonGroupButton
      {
        Id = "buttonGroupFontSize"
      };

    /// <summary>
    /// Exposed as RibbonButton though built as RibbonClassicButton. FontSizeIncrease and
    /// FontSizeDecrease mirror each other field for field, differing only in the control they name.
    /// </summary>
    RibbonButton FontSizeIncrease =>
      new RibbonClassicButton
      {
        Id = "FontSizeIncrease",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.FontSizeIncrease(),
        Screentip = PptRibbonConstantsScreentip.FontSizeIncrease(),
        Supertip = PptRibbonConstantsSupertip.FontSizeIncrease(),
        Image = "FontSizeIncrease",
        IsImageMso = true
      };

    RibbonButton FontSizeDecrease =>
      new RibbonClassicButton
      {
        Id = "FontSizeDecrease",
        IsIdMso = true,
        Label = PptRibbonConstantsLabels.FontSizeDecrease(),
        Screentip = PptRibbonConstantsScreentip.FontSizeDecrease(),
        Supertip = PptRibbonConstantsSupertip.FontSizeDecrease(),
        Image = "FontSizeDecrease",
        IsImageMso = true
      };

    RibbonButton ClearFormatting =>
      new RibbonClassicButton
      {
        Id = "ClearFormatting",
        IsIdMso = true
      };

    RibbonControl TextHighlightColorPickerLicensed =>
      new RibbonControl
      {
        Id = "TextHighlightColorPickerLicensed",
        Label = PptRibbonConstantsLabels.TextHighlightColorPickerLicensed(),
        Screentip = PptRibbonConstantsScreentip.TextHighlightColorPickerLicensed(),
        IsIdMso = true
      };

    /// <summary>
    /// The change-case split uses the keytip CA. Like the indent split, its menu and buttons are
    /// separate properties built independently.
    /// </summary>
    RibbonSplitButton SplitButtonChangeCase =>
      new RibbonSplitButton
      {
        Id = "splitButtonChangeCase",
        Keytip = "CA"
      };

    RibbonMenu MenuChangeCase =>
      new RibbonMenu
      {
        Id = "menuChangeCase",
        GetScreentip = PptRibbonConstantsScreentip.menuChangeCase,
        GetSupertip = PptRibbonConstantsSupertip.menuChangeCase
      };

    /// <summary>
    /// Default button of the change-case split. Every change-case button names the same callback,
    /// OnButtonClicked, so the Id is the only field here that tells them apart and it must stay
    /// unique. Its image is a file name rather than a built-in one, since IsImageMso is not set.
    /// </summary>
    RibbonButton BtnDefaultChangeCase =>
      new RibbonSplitDefaultButton
      {
        Id = "btnDefaultChangeCase",
        OnAction = "OnButtonClicked",
        GetLabel = PptRibbonConstantsLabels.btnDefaultChangeCase,
        GetScreentip = PptRibbonConstantsScreentip.btnDefaultChangeCase,
        GetSupertip = PptRibbonConstantsSupertip.btnDefaultChangeCase,
        GetImage = () => "change_case_41x40.png"
      };

    /// <summary>
    /// Each menu entry passes method groups for its label and tips, so the texts are looked up
    /// whenever those delegates run. No image is set for these entries.
    /// </summary>
    RibbonClassicButton BtnChangeCaseSentenceCase =>
      new RibbonClassicButton
      {
        Id = "btnChangeCaseSentenceCase",
        OnAction = "OnButtonClicked",
        GetLabel = PptRibbonConstantsLabels.btnChangeCaseSentenceCase,
        GetScreentip = PptRibbonConstantsScreentip.btnChangeCaseSentenceCase,
        GetSupertip = PptRibbonConstantsSupertip.btnChangeCaseSentenceCase
      };

    RibbonClassicButton BtnChangeCaseLowerCase =>
      new RibbonClassicButton
      {
        Id = "btnChangeCaseLowerCase",
        OnAction = "OnButtonClicked",
        GetLabel = PptRibbonConstantsLabels.btnChangeCaseLowerCase,
        GetScreentip = PptRibbonConstantsScreentip.btnChangeCaseLowerCase,
        GetSupertip = PptRibbonConstantsSupertip.btnChangeCaseLowerCase
      };

    RibbonClassicButton BtnChangeCaseUpperCase =>
      new RibbonClassicButton
      {
        Id = "btnChangeCaseUpperCase",
        OnAction = "OnButtonClicked",
        GetLabel = PptRibbonConstantsLabels.btnChangeCaseUpperCase,
        GetScreentip = PptRibbonConstantsScreentip.btnChangeCaseUpperCase,
        GetSupertip = PptRibbonConstantsSupertip.btnChangeCaseUpperCase
      };

    RibbonClassicButton BtnChangeCaseCapitalizeEachWord =>
      new RibbonClassicButton
      {
        Id = "btnChangeCaseCapitalizeEachWord",
        OnAction = "OnButtonClicked",
        GetLabel = PptRibbonConstantsLabels.btnChangeCaseCapitalizeEachWord,
        GetScreentip = PptRibbonConstantsScreentip.btnChangeCaseCapitalizeEachWord,
        GetSupertip = PptRibbonConstantsSupertip.btnChangeCaseCapitalizeEachWord
      };

    RibbonClassicButton BtnChangeCaseToggleCase =>
      new RibbonClassicButton
      {
        Id = "btnChangeCaseToggleCase",
        OnAction = "OnButtonClicked",
        GetLabel = PptRibbonConstantsLabels.btnChangeCaseToggleCase,
        GetScreentip = PptRibbonConstantsScreentip.btnChangeCaseToggleCase,
        GetSupertip = PptRibbonConstantsSupertip.btnChangeCaseToggleCase
      };

    /// <summary>
    /// Superscript and Subscript go through the same OnButtonClicked callback as the case changes
    /// and are distinguished only by Id.
    /// </summary>
    RibbonClassicButton BtnChangeCaseSuperscript =>
      new RibbonClassicButton
      {
        Id = "btnChangeCaseSuperscript",
        OnAction = "OnButtonClicked",
        GetLabel = PptRibbonConstantsLabels.btnChangeCaseSuperscript,
        GetScreentip = PptRibbonConstantsScreentip.btnChangeCaseSuperscript,
        GetSupertip = PptRibbonConstantsSupertip.btnChangeCaseSuperscript
      };

    RibbonClassicButton BtnChangeCaseSubscript =>
      new RibbonClassicButton
      {
        Id = "btnChangeCaseSubscript",
        OnAction = "OnButtonClicked",
        GetLabel = PptRibbonConstantsLabels.btnChangeCaseSubscript,
        GetScreentip = PptRibbonConstantsScreentip.btnChangeCaseSubscript,
        GetSupertip = PptRibbonConstantsSupertip.btnChangeCaseSubscript
      };

    /// <summary>
    /// The split holding the text-and-shapes toggle uses the keytip TS.
    /// </summary>
    RibbonSplitButton SplitButtonTextAndShapes =>
      new RibbonSplitButton
      {
        Id = "splitButtonTextAndShapes",
        Keytip = "TS"
      };

    /// <summary>
    /// A custom toggle whose clicks go to OnToggleButtonClicked. IsPressed resolves ISlideHelper
    /// from ServiceProvider and calls HasInternalMargins each time it runs, so the pressed state
    /// follows what that call reports at that moment rather than a stored flag. GetService returns
    /// null when nothing is registered, so an ISlideHelper registration is required before this
    /// lambda runs.
    /// </summary>
    RibbonToggleButton BtnDefaultTextAndShapes =>
      new RibbonToggleButton
      {
        Id = "btnDefaultTextAndShapes",
        OnAction = "OnToggleButtonClicked",
        IsPressed = () => ServiceProvider.GetService<ISlideHelper>().HasInternalMargins(),
        GetLabel = PptRibbonConstantsLabels.btnDefaultTextAndShapes,
        GetScreentip = PptRibbonConstantsScreentip.btnDefaultTextAndShapes,
        GetSupertip = PptRibbonConstantsSupertip.btnDefaultTextAndShapes,
        GetImage = () => "zoom_fit_to_window_visio_40x40.png"
      };
  }
}
