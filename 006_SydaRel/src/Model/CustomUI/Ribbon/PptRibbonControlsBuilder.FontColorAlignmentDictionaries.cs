/*
 * Fills three ribbon control tables, one per method: InitializeFont fills _dictFont,
 * InitializeColor fills _dictColor and InitializeAlignment fills _dictAlignment. Each method is a
 * flat run of CustomUiControlsBuilder.AddInDictionary calls, and each call pairs a literal string
 * key with a control member of PptRibbonControlsBuilder. A table holds none of these entries until
 * its method has run. None of the three methods reads another's dictionary. The keys are fixed
 * strings that are separate from the member names, and a few of them are spelled differently from
 * the member they point to.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;

// ReSharper disable InconsistentNaming

namespace SydaRel.Model.CustomUI.Ribbon
{
    /// <summary>
    /// Partial class with the "Font" tab.
    /// </summary>
    partial class PptRibbonControlsBuilder
    {
        /// <summary>
        /// Loads _dictFont with the text formatting controls, with the group entry first. Entries
        /// that make up one split button or button group sit next to each other in the list.
        /// </summary>
        private void InitializeFont()
        {
            // Group "Font"
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "groupFont", GroupFont);
            // Keys come in two styles: bare names such as "Font", "Bold" and "FontSize", and
            // prefixed names such as "buttonGroup…", "splitButton…", "menu…" and "btn…". Each key
            // is passed as written, whatever the member is called.
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "Font", Font);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "buttonGroupFont", ButtonGroupFont);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "buttonGroupTextPosition",ButtonGroupTextPosition);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "AlignLeft",AlignLeft);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "AlignCenter",AlignCenter);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "AlignRight",AlignRight);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "buttonGroupFontWeight",ButtonGroupFontWeight);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "Bold",Bold);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "Italic",Italic);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "Underline",Underline);
            // "buttonGroupTextPosition2" is a separate key from "buttonGroupTextPosition" above
            // and points to its own member, ButtonGroupTextPosition2. "buttonGroupFontWeight2"
            // below follows the same pattern beside "buttonGroupFontWeight".
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "buttonGroupTextPosition2", ButtonGroupTextPosition2);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "AlignJustify",AlignJustify);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "buttonGroupFontVerticalAnchor", ButtonGroupFontVerticalAnchor);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "buttonGroupIndentationBullets", ButtonGroupIndentationBullets);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "BulletsGallery",BulletsGallery);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "NumberingGallery",NumberingGallery);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "IndentIncrease",IndentIncrease);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "FontSize",FontSize);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "buttonGroupFontWeight2", ButtonGroupFontWeight2);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "Strikethrough",Strikethrough);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "TextDirectionGallery",TextDirectionGallery);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "LineSpacingGalleryPowerPoint",LineSpacingGalleryPowerPoint);
            // The indent split button is registered with its parts in sequence: the split button,
            // a second indent increase entry, its menu, then the decrease button.
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "splitButtonIndent",SplitButtonIndent);
            // This key differs from the "IndentIncrease" key registered above and maps to
            // BtnIndentIncrease rather than IndentIncrease, so each indent increase control gets
            // its own entry. Cutting the suffix would pass the same key twice, and what happens
            // then depends on AddInDictionary.
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "IndentIncrease_POWER_USER_DUPLICATE_ID_SUFFIX",BtnIndentIncrease);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "menuIndent",MenuIndent);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "IndentDecrease",IndentDecrease);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "buttonGroupFontSize",ButtonGroupFontSize);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "FontSizeIncrease",FontSizeIncrease);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "FontSizeDecrease",FontSizeDecrease);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "ClearFormatting",ClearFormatting);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnRemoveContent",BtnRemoveContent);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "TextHighlightColorPickerLicensed",TextHighlightColorPickerLicensed);
            // The change case split button is registered as the split button, its menu and its
            // default button, followed by the seven case and script buttons.
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "splitButtonChangeCase",SplitButtonChangeCase);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "menuChangeCase",MenuChangeCase);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnDefaultChangeCase",BtnDefaultChangeCase);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnChangeCaseSentenceCase",BtnChangeCaseSentenceCase);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnChangeCaseLowerCase",BtnChangeCaseLowerCase);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnChangeCaseUpperCase",BtnChangeCaseUpperCase);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnChangeCaseCapitalizeEachWord",BtnChangeCaseCapitalizeEachWord);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnChangeCaseToggleCase",BtnChangeCaseToggleCase);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnChangeCaseSuperscript",BtnChangeCaseSuperscript);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnChangeCaseSubscript",BtnChangeCaseSubscript);
            // The text and shapes split button follows the same layout: the split button, its
            // default button and its menu, then the four margin and fit buttons.
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "splitButtonTextAndShapes",SplitButtonTextAndShapes);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnDefaultTextAndShapes",BtnDefaultTextAndShapes);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "menuTextAndShapes",MenuTextAndShapes);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnRemoveInternalMargins",BtnRemoveInternalMargins);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnFitShapeToText",BtnFitShapeToText);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnFitTextToShape",BtnFitTextToShape);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnShrinkTextOnOverflow",BtnShrinkTextOnOverflow);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "TextAlignGallery",TextAlignGallery);
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "FontDialogPowerPoint",FontDialogPowerPoint);
            // The key "btnVectorizeText" does not match the member name VectorizeTextButton. The
            // string passed here, not the member name, is the key given to AddInDictionary, so any
            // lookup by key must use this exact string.
            CustomUiControlsBuilder.AddInDictionary(_dictFont, "btnVectorizeText", VectorizeTextButton);
        }
    }

    /// <summary>
    /// Partial class with the "Color" tab.
    /// </summary>
    partial class PptRibbonControlsBuilder
    {
        /// <summary>
        /// Loads _dictColor with the color group entry followed by three color picker entries.
        /// </summary>
        private void InitializeColor()
        {
            // Group "Color"
            CustomUiControlsBuilder.AddInDictionary(_dictColor, "groupColor", GroupColor);
            CustomUiControlsBuilder.AddInDictionary(_dictColor, "FontColorPicker", FontColorPicker);
            CustomUiControlsBuilder.AddInDictionary(_dictColor, "ShapeFillColorPicker", ShapeFillColorPicker);
            // This is the last color entry. A new picker needs one more AddInDictionary call on
            // _dictColor with a key not already used in this table.
            CustomUiControlsBuilder.AddInDictionary(_dictColor, "ShapeOutlineColorPicker", ShapeOutlineColorPicker);
        }
    }
    
    /// <summary>
    /// Partial class with the "Alignments" tab.
    /// </summary>
    partial class PptRibbonControlsBuilder
    {
        /// <summary>
        /// Loads _dictAlignment: the group entry, six smart alignment entries, the distribution and
        /// spacing controls, and then the symmetry, swap and stack split buttons, with separator
        /// entries between the sections.
        /// </summary>
        private void InitializeAlignment()
        {
            // Group "Alignment"
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "groupAlignment", GroupAlignment);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "ObjectsAlignLeftSmart", ObjectsAlignLeftSmart);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "ObjectsAlignTopSmart", ObjectsAlignTopSmart);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "ObjectsAlignMiddleVerticalSmart", ObjectsAlignMiddleVerticalSmart);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "ObjectsAlignRightSmart", ObjectsAlignRightSmart);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "ObjectsAlignBottomSmart", ObjectsAlignBottomSmart);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "ObjectsAlignCenterHorizontalSmart", ObjectsAlignCenterHorizontalSmart);
            // Separators are registered like any other control, so "SepPPT2" and "SepPPT3" each
            // take an entry. Their keys spell "PPT" in upper case, while the members are spelled
            // SepPpt2 and SepPpt3.
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "SepPPT2", SepPpt2);
            // Each distribute entry is followed by that axis's increase and decrease spacing
            // buttons: horizontal here, vertical in the next three lines.
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "AlignDistributeHorizontally", AlignDistributeHorizontally);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnIncreaseHorizontalSpacing", BtnIncreaseHorizontalSpacing);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnDecreaseHorizontalSpacing", BtnDecreaseHorizontalSpacing);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "AlignDistributeVertically", AlignDistributeVertically);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnIncreaseVerticalSpacing", BtnIncreaseVerticalSpacing);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnDecreaseVerticalSpacing", BtnDecreaseVerticalSpacing);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "SepPPT3", SepPpt3);
            // The symmetry split button is registered as the split button, its default button and
            // its menu, then the vertical and horizontal symmetry buttons.
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "splitButtonSymmetry", SplitButtonSymmetry);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnDefaultSymmetry", BtnDefaultSymmetry);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "menuSymmetry", MenuSymmetry);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnVerticalSymmetry", BtnVerticalSymmetry);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnHorizontalSymmetry", BtnHorizontalSymmetry);
            // The swap positions split button carries the most entries: the split button, its
            // default button, its menu, a menu separator, four anchor buttons, two text swap
            // buttons, a second separator and the animation swap button.
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "splitButtonSwapPositions", SplitButtonSwapPositions);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnDefaultSwapPositions", BtnDefaultSwapPositions);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "menuSwapPositions", MenuSwapPositions);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "menuSeparatorSwapPositions", MenuSeparatorSwapPositions);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnSwapPositionsTopLeftAnchor", BtnSwapPositionsTopLeftAnchor);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnSwapPositionsTopRightAnchor", BtnSwapPositionsTopRightAnchor);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnSwapPositionsTopCenterAnchor", BtnSwapPositionsTopCenterAnchor);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnSwapPositionsMiddleCenterAnchor", BtnSwapPositionsMiddleCenterAnchor);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnSwapFormattedText", BtnSwapFormattedText);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnSwapTextOnly", BtnSwapTextOnly);
            // The key is the plural "menuSeparatorSwapAnimations", while the member is the
            // singular MenuSeparatorSwapAnimation. The string here is the key, so renaming the
            // member leaves the key as it is.
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "menuSeparatorSwapAnimations", MenuSeparatorSwapAnimation);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnSwapAnimations", BtnSwapAnimations);
            // The stack split button uses the same layout as the other split buttons: the split
            // button, its default button and its menu, then one button each for left, right, top
            // and bottom.
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "splitButtonStack", SplitButtonStack);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnDefaultStack", BtnDefaultStack);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "menuStack", MenuStack);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnStackLeft", BtnStackLeft);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnStackRight", BtnStackRight);
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnStackTop", BtnStackTop);
            // This is the last entry in _dictAlignment. A control added to the stack menu needs
            // its own AddInDictionary call here, with a key not used elsewhere in this table.
            CustomUiControlsBuilder.AddInDictionary(_dictAlignment, "btnStackBottom", BtnStackBottom);
        }
    }
}
