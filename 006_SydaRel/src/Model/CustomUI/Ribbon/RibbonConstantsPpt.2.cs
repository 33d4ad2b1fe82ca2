/*
 * Fills four keyed tables of PowerPoint ribbon items, one each for the font, color, alignment and
 * organize groups. Each private Initialize method passes its own dictionary field, a string key
 * and the matching member to CustomUiConstants.AddInDictionary, one call per item. The key text,
 * not the member's name, identifies each entry, and in several places the two differ in spelling,
 * casing or wording. Every method starts with its group's own entry and then lists the group's
 * controls, with each split button followed by its default button, its menu and the menu's items.
 * Each member argument is read when its call runs, so a table receives whatever the member holds
 * at that moment.
 */
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using System.Runtime.CompilerServices;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        #region Font

        /// <summary>
        /// Builds the font table, the largest of the four, with 53 calls into _dictFont. Keys that
        /// begin with "btn", "menu", "splitButton" or "buttonGroup" sit alongside bare keys such as
        /// "Bold" or "FontSize", which match their member names exactly.
        /// </summary>
        private void InitializeFont()
        {
            // The group entry is added first, before any of the controls it holds.
            CustomUiConstants.AddInDictionary(_dictFont, "groupFont", GroupFont);
            CustomUiConstants.AddInDictionary(_dictFont, "Font", Font);
            CustomUiConstants.AddInDictionary(_dictFont, "buttonGroupFont", ButtonGroupFont);
            // "buttonGroupTextPosition" and "buttonGroupTextPosition2" are separate keys for
            // separate members, and the trailing 2 is what keeps them apart.
            // "buttonGroupFontWeight2" does the same for "buttonGroupFontWeight".
            CustomUiConstants.AddInDictionary(_dictFont, "buttonGroupTextPosition", ButtonGroupTextPosition);
            CustomUiConstants.AddInDictionary(_dictFont, "AlignLeft", AlignLeft);
            CustomUiConstants.AddInDictionary(_dictFont, "AlignCenter", AlignCenter);
            CustomUiConstants.AddInDictionary(_dictFont, "AlignRight", AlignRight);
            CustomUiConstants.AddInDictionary(_dictFont, "buttonGroupFontWeight", ButtonGroupFontWeight);
            CustomUiConstants.AddInDictionary(_dictFont, "Bold", Bold);
            CustomUiConstants.AddInDictionary(_dictFont, "Italic", Italic);
            CustomUiConstants.AddInDictionary(_dictFont, "Underline", Underline);
            CustomUiConstants.AddInDictionary(_dictFont, "buttonGroupTextPosition2", ButtonGroupTextPosition2);
            CustomUiConstants.AddInDictionary(_dictFont, "AlignJustify", AlignJustify);
            CustomUiConstants.AddInDictionary(_dictFont, "buttonGroupFontVerticalAnchor", ButtonGroupFontVerticalAnchor);
            CustomUiConstants.AddInDictionary(_dictFont, "buttonGroupIndentationBullets", ButtonGroupIndentationBullets);
            CustomUiConstants.AddInDictionary(_dictFont, "BulletsGallery", BulletsGallery);
            CustomUiConstants.AddInDictionary(_dictFont, "NumberingGallery", NumberingGallery);
            CustomUiConstants.AddInDictionary(_dictFont, "IndentIncrease", IndentIncrease);
            CustomUiConstants.AddInDictionary(_dictFont, "FontSize", FontSize);
            CustomUiConstants.AddInDictionary(_dictFont, "buttonGroupFontWeight2", ButtonGroupFontWeight2);
            CustomUiConstants.AddInDictionary(_dictFont, "Strikethrough", Strikethrough);
            CustomUiConstants.AddInDictionary(_dictFont, "TextDirectionGallery", TextDirectionGallery);
            CustomUiConstants.AddInDictionary(_dictFont, "LineSpacingGalleryPowerPoint", LineSpacingGalleryPowerPoint);
            // The indent split button is followed by its own button, its menu and then the menu's
            // "IndentDecrease" item.
            CustomUiConstants.AddInDictionary(_dictFont, "splitButtonIndent", SplitButtonIndent);
            // The suffixed key differs from the plain "IndentIncrease" key added earlier in this
            // method, so BtnIndentIncrease and IndentIncrease sit under separate keys in the same
            // table.
            CustomUiConstants.AddInDictionary(_dictFont, "IndentIncrease_POWER_USER_DUPLICATE_ID_SUFFIX", BtnIndentIncrease);
            CustomUiConstants.AddInDictionary(_dictFont, "menuIndent", MenuIndent);
            CustomUiConstants.AddInDictionary(_dictFont, "IndentDecrease", IndentDecrease);
            CustomUiConstants.AddInDictionary(_dictFont, "buttonGroupFontSize", ButtonGroupFontSize);
            CustomUiConstants.AddInDictionary(_dictFont, "FontSizeIncrease", FontSizeIncrease);
            CustomUiConstants.AddInDictionary(_dictFont, "FontSizeDecrease", FontSizeDecrease);
            CustomUiConstants.AddInDictionary(_dictFont, "ClearFormatting", ClearFormatting);
            CustomUiConstants.AddInDictionary(_dictFont, "btnRemoveContent", BtnRemoveContent);
            CustomUiConstants.AddInDictionary(_dictFont, "TextHighlightColorPickerLicensed", TextHighlightColorPickerLicensed);
            // The change-case entries are listed as split button, menu and then default button,
            // followed by seven menu items from sentence case through subscript. The
            // text-and-shapes block below lists its default button before its menu instead.
            CustomUiConstants.AddInDictionary(_dictFont, "splitButtonChangeCase", SplitButtonChangeCase);
            CustomUiConstants.AddInDictionary(_dictFont, "menuChangeCase", MenuChangeCase);
            CustomUiConstants.AddInDictionary(_dictFont, "btnDefaultChangeCase", BtnDefaultChangeCase);
            CustomUiConstants.AddInDictionary(_dictFont, "btnChangeCaseSentenceCase", BtnChangeCaseSentenceCase);
            CustomUiConstants.AddInDictionary(_dictFont, "btnChangeCaseLowerCase", BtnChangeCaseLowerCase);
            CustomUiConstants.AddInDictionary(_dictFont, "btnChangeCaseUpperCase", BtnChangeCaseUpperCase);
            CustomUiConstants.AddInDictionary(_dictFont, "btnChangeCaseCapitalizeEachWord", BtnChangeCaseCapitalizeEachWord);
            CustomUiConstants.AddInDictionary(_dictFont, "btnChangeCaseToggleCase", BtnChangeCaseToggleCase);
            CustomUiConstants.AddInDictionary(_dictFont, "btnChangeCaseSuperscript", BtnChangeCaseSuperscript);
            CustomUiConstants.AddInDictionary(_dictFont, "btnChangeCaseSubscript", BtnChangeCaseSubscript);
            // Text-and-shapes has a split button, a default button, a menu and four items: remove
            // margins, fit shape to text, fit text to shape and shrink on overflow.
            CustomUiConstants.AddInDictionary(_dictFont, "splitButtonTextAndShapes", SplitButtonTextAndShapes);
            CustomUiConstants.AddInDictionary(_dictFont, "btnDefaultTextAndShapes", BtnDefaultTextAndShapes);
            CustomUiConstants.AddInDictionary(_dictFont, "menuTextAndShapes", MenuTextAndShapes);
            CustomUiConstants.AddInDictionary(_dictFont, "btnRemoveInternalMargins", BtnRemoveInternalMargins);
            CustomUiConstants.AddInDictionary(_dictFont, "btnFitShapeToText", BtnFitShapeToText);
            CustomUiConstants.AddInDictionary(_dictFont, "btnFitTextToShape", BtnFitTextToShape);
            CustomUiConstants.AddInDictionary(_dictFont, "btnShrinkTextOnOverflow", BtnShrinkTextOnOverflow);
            CustomUiConstants.AddInDictionary(_dictFont, "TextAlignGallery", TextAlignGallery);
            CustomUiConstants.AddInDictionary(_dictFont, "FontDialogPowerPoint", FontDialogPowerPoint);
            // The key "btnVectorizeText" maps to a member named VectorizeTextButton, so renaming
            // the member leaves the lookup key unchanged. This is the last font entry.
            CustomUiConstants.AddInDictionary(_dictFont, "btnVectorizeText", VectorizeTextButton);
        }
        #endregion

        #region Color

        /// <summary>
        /// Builds the color table with four calls: the group entry and three color pickers for
        /// font, shape fill and shape outline.
        /// </summary>
        private void InitializeColor()
        {
            CustomUiConstants.AddInDictionary(_dictColor, "groupColor", GroupColor);
            CustomUiConstants.AddInDictionary(_dictColor, "FontColorPicker", FontColorPicker);
            CustomUiConstants.AddInDictionary(_dictColor, "ShapeFillColorPicker", ShapeFillColorPicker);
            CustomUiConstants.AddInDictionary(_dictColor, "ShapeOutlineColorPicker", ShapeOutlineColorPicker);
        }
        #endregion

        #region Alignment

        /// <summary>
        /// Builds the alignment table. It holds six object-align entries, two separators, spacing
        /// controls, and three split-button blocks for symmetry, swapping and stacking.
        /// </summary>
        private void InitializeAlignment()
        {
            CustomUiConstants.AddInDictionary(_dictAlignment, "groupAlignment", GroupAlignment);
            CustomUiConstants.AddInDictionary(_dictAlignment, "ObjectsAlignLeftSmart", ObjectsAlignLeftSmart);
            CustomUiConstants.AddInDictionary(_dictAlignment, "ObjectsAlignTopSmart", ObjectsAlignTopSmart);
            CustomUiConstants.AddInDictionary(_dictAlignment, "ObjectsAlignMiddleVerticalSmart", ObjectsAlignMiddleVerticalSmart);
            CustomUiConstants.AddInDictionary(_dictAlignment, "ObjectsAlignRightSmart", ObjectsAlignRightSmart);
            CustomUiConstants.AddInDictionary(_dictAlignment, "ObjectsAlignBottomSmart", ObjectsAlignBottomSmart);
            CustomUiConstants.AddInDictionary(_dictAlignment, "ObjectsAlignCenterHorizontalSmart", ObjectsAlignCenterHorizontalSmart);
            // The key keeps "PPT" in capitals while the member is SepPpt2, and lookups must use
            // the key's exact text. The numbering goes on to "SepPPT3" below and to "SepPPT4" in
            // the organize table, so each separator has a key of its own.
            CustomUiConstants.AddInDictionary(_dictAlignment, "SepPPT2", SepPpt2);
            // Each distribute entry is followed by its own increase and decrease spacing buttons,
            // horizontal first and then vertical.
            CustomUiConstants.AddInDictionary(_dictAlignment, "AlignDistributeHorizontally", AlignDistributeHorizontally);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnIncreaseHorizontalSpacing", BtnIncreaseHorizontalSpacing);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnDecreaseHorizontalSpacing", BtnDecreaseHorizontalSpacing);
            CustomUiConstants.AddInDictionary(_dictAlignment, "AlignDistributeVertically", AlignDistributeVertically);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnIncreaseVerticalSpacing", BtnIncreaseVerticalSpacing);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnDecreaseVerticalSpacing", BtnDecreaseVerticalSpacing);
            CustomUiConstants.AddInDictionary(_dictAlignment, "SepPPT3", SepPpt3);
            // The symmetry block follows the usual order: split button, default button, menu, then
            // the vertical and horizontal symmetry items.
            CustomUiConstants.AddInDictionary(_dictAlignment, "splitButtonSymmetry", SplitButtonSymmetry);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnDefaultSymmetry", BtnDefaultSymmetry);
            CustomUiConstants.AddInDictionary(_dictAlignment, "menuSymmetry", MenuSymmetry);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnVerticalSymmetry", BtnVerticalSymmetry);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnHorizontalSymmetry", BtnHorizontalSymmetry);
            // The swap menu runs as separator, four anchor-based swap buttons, swap text, a second
            // separator and swap animations.
            CustomUiConstants.AddInDictionary(_dictAlignment, "splitButtonSwapPositions", SplitButtonSwapPositions);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnDefaultSwapPositions", BtnDefaultSwapPositions);
            CustomUiConstants.AddInDictionary(_dictAlignment, "menuSwapPositions", MenuSwapPositions);
            CustomUiConstants.AddInDictionary(_dictAlignment, "menuSeparatorSwapPositions", MenuSeparatorSwapPositions);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnSwapPositionsTopLeftAnchor", BtnSwapPositionsTopLeftAnchor);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnSwapPositionsTopRightAnchor", BtnSwapPositionsTopRightAnchor);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnSwapPositionsTopCenterAnchor", BtnSwapPositionsTopCenterAnchor);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnSwapPositionsMiddleCenterAnchor", BtnSwapPositionsMiddleCenterAnchor);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnSwapText", BtnSwapText);
            // The key is plural ("Animations") while the member is singular
            // (MenuSeparatorSwapAnimation).
            CustomUiConstants.AddInDictionary(_dictAlignment, "menuSeparatorSwapAnimations", MenuSeparatorSwapAnimation);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnSwapAnimations", BtnSwapAnimations);
            // The stack block ends the alignment table with one button each for left, right, top
            // and bottom.
            CustomUiConstants.AddInDictionary(_dictAlignment, "splitButtonStack", SplitButtonStack);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnDefaultStack", BtnDefaultStack);
            CustomUiConstants.AddInDictionary(_dictAlignment, "menuStack", MenuStack);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnStackLeft", BtnStackLeft);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnStackRight", BtnStackRight);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnStackTop", BtnStackTop);
            CustomUiConstants.AddInDictionary(_dictAlignment, "btnStackBottom", BtnStackBottom);
        }

        #endregion

        #region Organize

        /// <summary>
        /// Builds the organize table: grouping and ordering entries, a separator, and four
        /// split-button blocks for rotation, merging, selection and the select-same tools.
        /// </summary>
        private void InitializeOrganize()
        {
            CustomUiConstants.AddInDictionary(_dictOrganize, "groupOrganize", GroupOrganize);
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectsGroup", ObjectsGroup);
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectBringToFront", ObjectBringToFront);
            // The key "ObjectsUngroup" has a lowercase g, while the member ObjectsUnGroup has a
            // capital G.
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectsUngroup", ObjectsUnGroup);
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectSendToBack", ObjectSendToBack);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnOrganize", BtnOrganize);
            CustomUiConstants.AddInDictionary(_dictOrganize, "SepPPT4", SepPpt4);
            CustomUiConstants.AddInDictionary(_dictOrganize, "splitButtonRotate", SplitButtonRotate);
            // The suffixed key keeps the split button's own rotate button apart from the plain
            // "ObjectRotateRight90" entry added two lines below as a menu item.
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectRotateRight90_POWER_USER_DUPLICATE_ID_SUFFIX", BtnObjectRotateRight90);
            CustomUiConstants.AddInDictionary(_dictOrganize, "menuRotate", MenuRotate);
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectRotateRight90", ObjectRotateRight90);
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectRotateLeft90", ObjectRotateLeft90);
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectFlipHorizontal", ObjectFlipHorizontal);
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectFlipVertical", ObjectFlipVertical);
            CustomUiConstants.AddInDictionary(_dictOrganize, "menuSeparatorRotationOptions", MenuSeparatorRotationOptions);
            CustomUiConstants.AddInDictionary(_dictOrganize, "ObjectRotationOptionsDialog", ObjectRotationOptionsDialog);
            CustomUiConstants.AddInDictionary(_dictOrganize, "splitButtonMerging", SplitButtonMerging);
            // This default button is keyed "btnMerging", not "btnDefaultMerging" like the member,
            // unlike the other default buttons whose keys start with "btnDefault".
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnMerging", BtnDefaultMerging);
            CustomUiConstants.AddInDictionary(_dictOrganize, "menuMerging", MenuMerging);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnMergeShapes", BtnMergeShapes);
            // The key spells "Unmerge" in lowercase while the member is BtnUnMergeShapes.
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnUnmergeShapes", BtnUnMergeShapes);
            CustomUiConstants.AddInDictionary(_dictOrganize, "CombineShapesGallery", CombineShapesGallery);
            CustomUiConstants.AddInDictionary(_dictOrganize, "splitButtonSelection", SplitButtonSelection);
            CustomUiConstants.AddInDictionary(_dictOrganize, "SelectionPane", SelectionPane);
            CustomUiConstants.AddInDictionary(_dictOrganize, "menuSelection", MenuSelection);
            // As with rotation, the suffix lets the selection split's button share the
            // "SelectionPane" base text with the plain entry added two lines above.
            CustomUiConstants.AddInDictionary(_dictOrganize, "SelectionPane_POWER_USER_DUPLICATE_ID_SUFFIX", BtnSelectionPane);
            // Each separator opens a section of select-same buttons: six for shape style (fill,
            // type, name, height, width, size), then four for text style and six for line style.
            CustomUiConstants.AddInDictionary(_dictOrganize, "menuSeparatorSelectSameShapeStyle", MenuSeparatorSelectSameShapeStyle);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameFillColor", BtnSelectSameFillColor);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameType", BtnSelectSameType);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameName", BtnSelectSameName);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameHeight", BtnSelectSameHeight);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameWidth", BtnSelectSameWidth);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameSize", BtnSelectSameSize);
            CustomUiConstants.AddInDictionary(_dictOrganize, "menuSeparatorSelectSameTextStyle", MenuSeparatorSelectSameTextStyle);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameFontColor", BtnSelectSameFontColor);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameFontName", BtnSelectSameFontName);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameFontSize", BtnSelectSameFontSize);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameText", BtnSelectSameText);
            // The line-style section matches on outline color, weight, dash, begin, end and the
            // combination of begin and end.
            CustomUiConstants.AddInDictionary(_dictOrganize, "menuSeparatorSelectSameLineStyle", MenuSeparatorSelectSameLineStyle);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameOutlineColor", BtnSelectSameOutlineColor);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameOutlineWeight", BtnSelectSameOutlineWeight);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameOutlineDash", BtnSelectSameOutlineDash);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameOutlineBegin", BtnSelectSameOutlineBegin);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameOutlineEnd", BtnSelectSameOutlineEnd);
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnSelectSameOutlineBeginAndEnd", BtnSelectSameOutlineBeginAndEnd);
            // Straighten line is added after the line-style section as the final entry of the
            // organize table.
            CustomUiConstants.AddInDictionary(_dictOrganize, "btnStraightenLine", BtnStraightenLine);
        }

        #endregion
    }
}
