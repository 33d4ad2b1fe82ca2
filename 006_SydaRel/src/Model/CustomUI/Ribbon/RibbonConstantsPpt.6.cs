/*
 * Builds one slice of the PowerPoint ribbon definitions as private read-only properties. Each
 * property creates a new ribbon element (a button, toggle button, group, button group, menu, split
 * button or plain control), passes it through the inherited InitializeProperties and returns the
 * result. Most elements reuse built-in Office controls by setting IsIdMso. The font group and the
 * change-case buttons instead carry their own Ids, image names and, for the buttons, an OnAction
 * callback name. Display text comes from RibbonConstantsLabelsPpt, RibbonConstantsScreentipPpt and
 * RibbonConstantsSupertipPpt, and no getter here links one element to another, so any nesting
 * happens outside these getters.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        /// <summary>
        /// Reuses a built-in control by its Office id. Label, screentip and supertip are set by
        /// calling the provider methods when the getter runs, so each read takes whatever text
        /// those methods return at that moment. Every read also constructs a new button rather than
        /// returning a cached one.
        /// </summary>
        private RibbonButton ChartShowDataContextualMenu {
      get {
         // The object initializer finishes every assignment before InitializeProperties receives
         // the button, so that call always sees a fully populated element.
         return InitializeProperties(new RibbonClassicButton {
            Id = "ChartShowDataContextualMenu",
            IsIdMso = true,
            Label = RibbonConstantsLabelsPpt.ChartShowDataContextualMenu(),
            Screentip = RibbonConstantsScreentipPpt.ChartShowDataContextualMenu(),
            Supertip = RibbonConstantsSupertipPpt.ChartShowDataContextualMenu()
         });
      }
   }

   /// <summary>
   /// Also a built-in id, but its image comes from a lambda returning a PNG file name, and
   /// IsImageMso is left unset. Keytip "ED" gives it a keyboard access sequence.
   /// </summary>
   private RibbonButton ChartEditDataSource {
      get {
         return InitializeProperties(new RibbonClassicButton {
            Id = "ChartEditDataSource",
            IsIdMso = true,
            Label = RibbonConstantsLabelsPpt.ChartEditDataSource(),
            Screentip = RibbonConstantsScreentipPpt.ChartEditDataSource(),
            Supertip = RibbonConstantsSupertipPpt.ChartEditDataSource(),
            GetImage = () => "chart_edit_data_source_32x32.png",
            Keytip = "ED"
         });
      }
   }

            /// <summary>
            /// A custom group: its Id is not flagged IsIdMso, so it names a new group rather than
            /// an Office one. Its text is assigned as method groups (GetLabel, GetScreentip,
            /// GetSupertip), so the providers run each time those delegates are invoked, not once
            /// when the group is built.
            /// </summary>
            private RibbonGroup GroupFont
            {
                get
                {
                    // The image lambda returns a fixed file name, so every invocation yields the
                    // same picture.
                    var ribbonGroup = new RibbonGroup
                    {
                        Id = "groupFont",
                        GetLabel = RibbonConstantsLabelsPpt.groupFont,
                        GetScreentip = RibbonConstantsScreentipPpt.groupFont,
                        GetSupertip = RibbonConstantsSupertipPpt.groupFont,
                        GetImage = () => "font_size_increase_50x40.png"
                    };
                    // Every getter in this part ends the same way: the new element is handed to
                    // the inherited InitializeProperties, and whatever it returns is passed to the
                    // caller.
                    return InitializeProperties(ribbonGroup);
                }
            }
            /// <summary>
            /// A built-in control with eager text and keytip "FO". It is typed as the general
            /// RibbonControl rather than a button or gallery class.
            /// </summary>
            private RibbonControl Font
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "Font",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.Font(),
                        Screentip = RibbonConstantsScreentipPpt.Font(),
                        Supertip = RibbonConstantsSupertipPpt.Font(),
                        Keytip = "FO"
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// Button groups here carry only an Id. The controls they are meant to hold are
            /// separate properties and are not attached in this getter.
            /// </summary>
            private RibbonGroupButton ButtonGroupFont
            {
                get
                {
                    var ribbonGroupButton = new RibbonGroupButton { Id = "buttonGroupFont" };
                    return InitializeProperties(ribbonGroupButton);
                }
            }
            /// <summary>
            /// Its Id differs from ButtonGroupTextPosition2's only by the trailing "2", which keeps
            /// the two groups' Ids distinct.
            /// </summary>
            private RibbonGroupButton ButtonGroupTextPosition
            {
                get
                {
                    var ribbonGroupButton = new RibbonGroupButton { Id = "buttonGroupTextPosition" };
                    return InitializeProperties(ribbonGroupButton);
                }
            }
      /// <summary>
      /// A built-in toggle whose icon is given through Image with IsImageMso set, so "AlignLeft" is
      /// read as a built-in image name, not a file name.
      /// </summary>
      private RibbonToggleButton AlignLeft {
         get {
            // The local is typed as MsoRibbonToggleButton while the property exposes
            // RibbonToggleButton, so callers see only the base type's members.
            MsoRibbonToggleButton msoRibbonToggleButton = new MsoRibbonToggleButton {
               Id = "AlignLeft",
               IsIdMso = true,
               Screentip = RibbonConstantsScreentipPpt.AlignLeft(),
               Supertip = RibbonConstantsSupertipPpt.AlignLeft(),
               Image = "AlignLeft",
               IsImageMso = true
            };
                    return InitializeProperties(msoRibbonToggleButton);
                }
            }
      /// <summary>
      /// Same pattern as AlignLeft, with a label added, and the built-in image name matches the
      /// control id.
      /// </summary>
      private RibbonToggleButton AlignCenter {
         get {
            MsoRibbonToggleButton msoRibbonToggleButton = new MsoRibbonToggleButton {
               Id = "AlignCenter",
               IsIdMso = true,
               Label = RibbonConstantsLabelsPpt.AlignCenter(),
               Screentip = RibbonConstantsScreentipPpt.AlignCenter(),
               Supertip = RibbonConstantsSupertipPpt.AlignCenter(),
               Image = "AlignCenter",
               IsImageMso = true
            };
                    return InitializeProperties(msoRibbonToggleButton);
                }
            }
      /// <summary>
      /// Same shape as AlignCenter. Only the Id, the provider methods called and the image name
      /// change.
      /// </summary>
      private RibbonToggleButton AlignRight {
         get {
            MsoRibbonToggleButton msoRibbonToggleButton = new MsoRibbonToggleButton {
               Id = "AlignRight",
               IsIdMso = true,
               Label = RibbonConstantsLabelsPpt.AlignRight(),
               Screentip = RibbonConstantsScreentipPpt.AlignRight(),
               Supertip = RibbonConstantsSupertipPpt.AlignRight(),
               Image = "AlignRight",
               IsImageMso = true
            };
                    return InitializeProperties(msoRibbonToggleButton);
                }
            }
            /// <summary>
            /// Paired with ButtonGroupFontWeight2, whose Id differs only by the suffix "2".
            /// </summary>
            private RibbonGroupButton ButtonGroupFontWeight
            {
                get
                {
                    var ribbonGroupButton = new RibbonGroupButton { Id = "buttonGroupFontWeight" };
                    return InitializeProperties(ribbonGroupButton);
                }
            }
            /// <summary>
            /// Bold, Italic and Underline set only the built-in id and its flag. No label, tip or
            /// image is assigned in this part, so anything shown beyond that comes from elsewhere.
            /// </summary>
            private RibbonToggleButton Bold
            {
                get
                {
                    var msoRibbonToggleButton = new MsoRibbonToggleButton
                    {
                        Id = "Bold",
                        IsIdMso = true
                    };
                    return InitializeProperties(msoRibbonToggleButton);
                }
            }
            private RibbonToggleButton Italic
            {
                get
                {
                    var msoRibbonToggleButton = new MsoRibbonToggleButton
                    {
                        Id = "Italic",
                        IsIdMso = true
                    };
                    return InitializeProperties(msoRibbonToggleButton);
                }
            }
            private RibbonToggleButton Underline
            {
                get
                {
                    var msoRibbonToggleButton = new MsoRibbonToggleButton
                    {
                        Id = "Underline",
                        IsIdMso = true
                    };
                    return InitializeProperties(msoRibbonToggleButton);
                }
            }
            /// <summary>
            /// The "2" suffix keeps this Id distinct from buttonGroupTextPosition.
            /// </summary>
            private RibbonGroupButton ButtonGroupTextPosition2
            {
                get
                {
                    var ribbonGroupButton = new RibbonGroupButton { Id = "buttonGroupTextPosition2" };
                    return InitializeProperties(ribbonGroupButton);
                }
            }
      /// <summary>
      /// Follows the AlignCenter pattern, with eager text and the built-in image "AlignJustify".
      /// </summary>
      private RibbonToggleButton AlignJustify {
         get {
            MsoRibbonToggleButton msoRibbonToggleButton = new MsoRibbonToggleButton {
               Id = "AlignJustify",
               IsIdMso = true,
               Label = RibbonConstantsLabelsPpt.AlignJustify(),
               Screentip = RibbonConstantsScreentipPpt.AlignJustify(),
               Supertip = RibbonConstantsSupertipPpt.AlignJustify(),
               Image = "AlignJustify",
               IsImageMso = true
            };
                    return InitializeProperties(msoRibbonToggleButton);
                }
            }
            /// <summary>
            /// Like the other button groups, this is an Id-only container with nothing attached
            /// here.
            /// </summary>
            private RibbonGroupButton ButtonGroupFontVerticalAnchor
            {
                get
                {
                    var ribbonGroupButton = new RibbonGroupButton { Id = "buttonGroupFontVerticalAnchor" };
                    return InitializeProperties(ribbonGroupButton);
                }
            }
            private RibbonGroupButton ButtonGroupIndentationBullets
            {
                get
                {
                    var ribbonGroupButton = new RibbonGroupButton { Id = "buttonGroupIndentationBullets" };
                    return InitializeProperties(ribbonGroupButton);
                }
            }
            /// <summary>
            /// Sets a label and screentip but no supertip, unlike FontSize and
            /// TextDirectionGallery.
            /// </summary>
            private RibbonControl BulletsGallery
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "BulletsGallery",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.BulletsGallery(),
                        Screentip = RibbonConstantsScreentipPpt.BulletsGallery()
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// Only the built-in id is set, with no text or image.
            /// </summary>
            private RibbonControl NumberingGallery
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "NumberingGallery",
                        IsIdMso = true
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// A built-in control with all three texts fetched eagerly and no keytip or image.
            /// </summary>
            private RibbonControl FontSize
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "FontSize",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.FontSize(),
                        Screentip = RibbonConstantsScreentipPpt.FontSize(),
                        Supertip = RibbonConstantsSupertipPpt.FontSize()
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// The suffix keeps this Id different from buttonGroupFontWeight.
            /// </summary>
            private RibbonGroupButton ButtonGroupFontWeight2
            {
                get
                {
                    var ribbonGroupButton = new RibbonGroupButton { Id = "buttonGroupFontWeight2" };
                    return InitializeProperties(ribbonGroupButton);
                }
            }
            /// <summary>
            /// Typed as a generic RibbonControl, unlike Bold, Italic and Underline, which are
            /// toggle buttons. Only the id and the IsIdMso flag are set.
            /// </summary>
            private RibbonControl Strikethrough
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "Strikethrough",
                        IsIdMso = true,
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// A built-in gallery whose label, screentip and supertip are fetched when the getter
            /// runs.
            /// </summary>
            private RibbonControl TextDirectionGallery
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "TextDirectionGallery",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.TextDirectionGallery(),
                        Screentip = RibbonConstantsScreentipPpt.TextDirectionGallery(),
                        Supertip = RibbonConstantsSupertipPpt.TextDirectionGallery()
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// Only the built-in id is set.
            /// </summary>
            private RibbonControl LineSpacingGalleryPowerPoint
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "LineSpacingGalleryPowerPoint",
                        IsIdMso = true,
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// A custom split-button container with keytip "AI". Its default button
            /// (IndentIncrease) and its menu (MenuIndent) are separate properties and are not
            /// attached here.
            /// </summary>
            private RibbonSplitButton SplitButtonIndent
            {
                get
                {
                    var ribbonSplitButton = new RibbonSplitButton
                    {
                        Id = "splitButtonIndent",
                        Keytip = "AI"
                    };
                    return InitializeProperties(ribbonSplitButton);
                }
            }
            /// <summary>
            /// A built-in id used as a split default button. Only a label is set, evaluated
            /// eagerly.
            /// </summary>
            private RibbonSplitDefaultButton IndentIncrease
            {
                get
                {
                    var ribbonSplitDefaultButton = new RibbonSplitDefaultButton
                    {
                        Id = "IndentIncrease",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.IndentIncrease()
                    };
                    return InitializeProperties(ribbonSplitDefaultButton);
                }
            }
            /// <summary>
            /// The menu gets its screentip and supertip as delegates and has no label provider.
            /// </summary>
            private RibbonMenu MenuIndent
            {
                get
                {
                    var ribbonMenu = new RibbonMenu
                    {
                        Id = "menuIndent",
                        GetScreentip = RibbonConstantsScreentipPpt.menuIndent,
                        GetSupertip = RibbonConstantsSupertipPpt.menuIndent
                    };
                    return InitializeProperties(ribbonMenu);
                }
            }
            /// <summary>
            /// Built as a RibbonSplitDefaultButton but exposed as RibbonButton. Its Id is
            /// "IndentIncrease" plus a further suffix, so it never equals IndentIncrease's Id, even
            /// though IsIdMso is still set.
            /// </summary>
            private RibbonButton BtnIndentIncrease
            {
                get
                {
                    var ribbonSplitDefaultButton = new RibbonSplitDefaultButton
                    {
                        Id = "IndentIncrease_POWER_USER_DUPLICATE_ID_SUFFIX",
                        IsIdMso = true
                    };
                    return InitializeProperties(ribbonSplitDefaultButton);
                }
            }
            /// <summary>
            /// A plain RibbonControl whose image comes from a lambda returning "IndentDecrease",
            /// with IsImageMso set. This differs from the toggles, which assign Image directly.
            /// </summary>
            private RibbonControl IndentDecrease
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "IndentDecrease",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.IndentDecrease(),
                        Screentip = RibbonConstantsScreentipPpt.IndentDecrease(),
                        Supertip = RibbonConstantsSupertipPpt.IndentDecrease(),
                        GetImage = () => "IndentDecrease",
                        IsImageMso = true
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// An Id-only container, with nothing attached here.
            /// </summary>
            private RibbonGroupButton ButtonGroupFontSize
            {
                get
                {
                    var ribbonGroupButton = new RibbonGroupButton { Id = "buttonGroupFontSize" };
                    return InitializeProperties(ribbonGroupButton);
                }
            }
            /// <summary>
            /// A built-in button with eager text and a built-in image named after its id.
            /// </summary>
            private RibbonButton FontSizeIncrease
            {
                get
                {
                    var ribbonClassicButton = new RibbonClassicButton
                    {
                        Id = "FontSizeIncrease",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.FontSizeIncrease(),
                        Screentip = RibbonConstantsScreentipPpt.FontSizeIncrease(),
                        Supertip = RibbonConstantsSupertipPpt.FontSizeIncrease(),
                        Image = "FontSizeIncrease",
                        IsImageMso = true
                    };
                    return InitializeProperties(ribbonClassicButton);
                }
            }
            /// <summary>
            /// Mirrors FontSizeIncrease. Only the id, the provider methods called and the image
            /// name change.
            /// </summary>
            private RibbonButton FontSizeDecrease
            {
                get
                {
                    var ribbonClassicButton = new RibbonClassicButton
                    {
                        Id = "FontSizeDecrease",
                        IsIdMso = true,
                        Label = RibbonConstantsLabelsPpt.FontSizeDecrease(),
                        Screentip = RibbonConstantsScreentipPpt.FontSizeDecrease(),
                        Supertip = RibbonConstantsSupertipPpt.FontSizeDecrease(),
                        Image = "FontSizeDecrease",
                        IsImageMso = true
                    };
                    return InitializeProperties(ribbonClassicButton);
                }
            }

            /// <summary>
            /// Only the built-in id is set.
            /// </summary>
            private RibbonButton ClearFormatting
            {
                get
                {
                    var ribbonClassicButton = new RibbonClassicButton
                    {
                        Id = "ClearFormatting",
                        IsIdMso = true,
                    };
                    return InitializeProperties(ribbonClassicButton);
                }
            }
            /// <summary>
            /// IsIdMso is set after the text in the initializer. All initializer assignments
            /// complete before InitializeProperties runs, so this order makes no difference. No
            /// supertip is set.
            /// </summary>
            private RibbonControl TextHighlightColorPickerLicensed
            {
                get
                {
                    var ribbonControl = new RibbonControl
                    {
                        Id = "TextHighlightColorPickerLicensed",
                        Label = RibbonConstantsLabelsPpt.TextHighlightColorPickerLicensed(),
                        Screentip = RibbonConstantsScreentipPpt.TextHighlightColorPickerLicensed(),
                        IsIdMso = true,
                    };
                    return InitializeProperties(ribbonControl);
                }
            }
            /// <summary>
            /// A custom split-button container with keytip "CA". It is connected to
            /// BtnDefaultChangeCase and MenuChangeCase outside this getter, if at all.
            /// </summary>
            private RibbonSplitButton SplitButtonChangeCase
            {
                get
                {
                    var ribbonSplitButton = new RibbonSplitButton
                    {
                        Id = "splitButtonChangeCase",
                        Keytip = "CA",
                    };
                    return InitializeProperties(ribbonSplitButton);
                }
            }
            /// <summary>
            /// Like MenuIndent, this menu has delegate-based screentip and supertip and no label.
            /// </summary>
            private RibbonMenu MenuChangeCase
            {
                get
                {
                    var ribbonMenu = new RibbonMenu
                    {
                        Id = "menuChangeCase",
                        GetScreentip = RibbonConstantsScreentipPpt.menuChangeCase,
                        GetSupertip = RibbonConstantsSupertipPpt.menuChangeCase
                    };
                    return InitializeProperties(ribbonMenu);
                }
            }
            /// <summary>
            /// A custom default button: it has no IsIdMso, so its Id is new. It names the callback
            /// "OnButtonClicked" and supplies a PNG through a lambda. Its text providers are
            /// delegates, evaluated when invoked.
            /// </summary>
            private RibbonButton BtnDefaultChangeCase
            {
                get
                {
                    var ribbonSplitDefaultButton = new RibbonSplitDefaultButton
                    {
                        Id = "btnDefaultChangeCase",
                        OnAction = "OnButtonClicked",
                        GetLabel = RibbonConstantsLabelsPpt.btnDefaultChangeCase,
                        GetScreentip = RibbonConstantsScreentipPpt.btnDefaultChangeCase,
                        GetSupertip = RibbonConstantsSupertipPpt.btnDefaultChangeCase,
                        GetImage = () => "change_case_41x40.png"
                    };
                    return InitializeProperties(ribbonSplitDefaultButton);
                }
            }
            /// <summary>
            /// Uses the same OnAction name as BtnDefaultChangeCase and BtnChangeCaseLowerCase.
            /// Among the three, the Id is the only value set here that differs in a way a shared
            /// callback could use to tell them apart. It sets no image.
            /// </summary>
            private RibbonClassicButton BtnChangeCaseSentenceCase
            {
                get
                {
                    var ribbonClassicButton = new RibbonClassicButton
                    {
                        Id = "btnChangeCaseSentenceCase",
                        OnAction = "OnButtonClicked",
                        GetLabel = RibbonConstantsLabelsPpt.btnChangeCaseSentenceCase,
                        GetScreentip = RibbonConstantsScreentipPpt.btnChangeCaseSentenceCase,
                        GetSupertip = RibbonConstantsSupertipPpt.btnChangeCaseSentenceCase
                    };
                    return InitializeProperties(ribbonClassicButton);
                }
            }
            /// <summary>
            /// Identical in shape to BtnChangeCaseSentenceCase. Only the Id and the provider
            /// methods differ, and the callback name is the same shared "OnButtonClicked".
            /// </summary>
            private RibbonClassicButton BtnChangeCaseLowerCase
            {
                get
                {
                    var ribbonClassicButton = new RibbonClassicButton
                    {
                        Id = "btnChangeCaseLowerCase",
                        OnAction = "OnButtonClicked",
                        GetLabel = RibbonConstantsLabelsPpt.btnChangeCaseLowerCase,
                        GetScreentip = RibbonConstantsScreentipPpt.btnChangeCaseLowerCase,
                        GetSupertip = RibbonConstantsSupertipPpt.btnChangeCaseLowerCase
                    };
                    return InitializeProperties(ribbonClassicButton);
                }
            }
        }
}
