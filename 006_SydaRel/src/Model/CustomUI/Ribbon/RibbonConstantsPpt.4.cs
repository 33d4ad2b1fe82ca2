using System;
using ZaltaVan.Model.Analytics;
using ZaltaVan.Model.ActionProviders;
using ZaltaVan.Model.Addin;
using ZaltaVan.Model.CustomUI.Abstracts;

using ZaltaVan.Model.COM;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.PowerPoint;
using ZaltaVan.Model.PowerPoint.AgendaSlide;
using ZaltaVan.Model.PowerPoint.BackAndPaper.Advanced;
using ZaltaVan.Model.PowerPoint.BackAndPaper.Basic;
using ZaltaVan.Model.PowerPoint.BackNumbering;
using ZaltaVan.Model.PowerPoint.Footers;
using ZaltaVan.Model.PowerPoint.ImageReplacing;
using ZaltaVan.Model.PowerPoint.Mapping;
using ZaltaVan.Model.PowerPoint.MasterExploration;
using ZaltaVan.Model.PowerPoint.Objects.Diagrams;
using ZaltaVan.Model.PowerPoint.Objects.Charts;
using ZaltaVan.Model.PowerPoint.Tagging;
using ZaltaVan.Model.PowerPoint.Textualization;
using ZaltaVan.Model.PowerPoint.Timing;
using ZaltaVan.Model.PowerPoint.TimingsApplying;
using ZaltaVan.Model.PowerPoint.ToolbarManagers;
using ZaltaVan.Model.PowerPoint.Translations;
using ZaltaVan.Model.PowerPoint.Updating;
using ZaltaVan.Model.PowerPoint.ZoomSlide;
using ZaltaVan.Model.PowerPoint.Objects.Shapes;
using ZaltaVan.Model.PowerPoint.Replacing;
using ZaltaVan.Model.PowerPoint.Stamps;
using ZaltaVan.Model.TemplateAssessor;
using ZaltaVan.Model.PowerPoint.Slides;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.Translations;
using ZaltaVan.Model.Search;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using SydaRel.Model.UserSettings;
using SydaRel.Model.Languages;
using ZaltaVan.Model.CustomUI.Controls;
using Button = ZaltaVan.Model.CustomUI.Controls.Button;
using Group = ZaltaVan.Model.CustomUI.Controls.Group;
using ZaltaVan.Model.PowerPoint.ShapeStates;
using ZaltaVan.Model.Utils;
#if !CONSOLE_TEST
using Microsoft.Extensions.DependencyInjection;
using PowerUser_AddIn;
#endif

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        private RibbonButton BtnSummary
        {
            get
            {
                var action = ActionProvider.GetAction("agenda.summary.insert");
                return InitializeProperties(new RibbonClassicButton(
                    "btnSummary",
                    RibbonConstantsLabelsPpt.BtnSummary,
                    RibbonConstantsScreentipPpt.BtnSummary,
                    RibbonConstantsSupertipPpt.BtnSummary,
                    "summarize_slide_32x32.png",
                    action));
            }
        }

        private RibbonButton BtnInsertStamps
        {
            get
            {
                var action = ActionProvider.GetAction("objects.stamps.open");
                return InitializeProperties(new RibbonButtonInGroup(
                    "btnInsertStamps",
                    RibbonConstantsLabelsPpt.BtnInsertStamps,
                    RibbonConstantsScreentipPpt.BtnInsertStamps,
                    RibbonConstantsSupertipPpt.BtnInsertStamps,
                    "STA",
                    "stamp_40x40.png",
                    action));
            }
        }

        private RibbonButton ChartInsert
        {
            get
            {
                return InitializeProperties(new RibbonButtonInGroup
                {
                    Id = "ChartInsert",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ChartInsert(),
                    Screentip = RibbonConstantsScreentipPpt.ChartInsert(),
                    Supertip = RibbonConstantsSupertipPpt.ChartInsert(),
                    GetImage = () => "chart_insert_33x32.png",
                    Keytip = "CI"
                });
            }
        }

        private RibbonButton BtnDiagrams
        {
            get
            {
                var action = ActionProvider.GetAction("objects.diagrams.open");
                return InitializeProperties(new RibbonButtonInGroup(
                    "btnDiagrams",
                    RibbonConstantsLabelsPpt.BtnDiagrams,
                    RibbonConstantsScreentipPpt.BtnDiagrams,
                    RibbonConstantsSupertipPpt.BtnDiagrams,
                    "DI",
                    "diagrams_52x43.png",
                    action)
                {
                    GetSize = GetSmallSizeIfValidLicense,
                    IsFreeVersionCompatible = true
                });
            }
        }

        private RibbonGroup GroupReuse
        {
            get
            {
                return InitializeProperties(new RibbonGroup
                {
                    Id = "groupReuse",
                    GetLabel = RibbonConstantsLabelsPpt.groupReuse,
                    GetScreentip = RibbonConstantsScreentipPpt.groupReuse,
                    GetSupertip = RibbonConstantsSupertipPpt.groupReuse,
                    GetImage = () => "heart_43x40.png"
                });
            }
        }

        private RibbonSplitButton SplitButtonCopy
        {
            get
            {
                return InitializeProperties(new RibbonSplitButton
                {
                    Id = "splitButtonCopy",
                    Keytip = "CC",
                });
            }
        }

        private RibbonSplitDefaultButton Copy
        {
            get
            {
                return InitializeProperties(new RibbonSplitDefaultButton
                {
                    Id = "Copy",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.Copy(),
                    Screentip = RibbonConstantsScreentipPpt.Copy()
                });
            }
        }

        private RibbonMenu MenuCopy
        {
            get
            {
                return InitializeProperties(new RibbonMenu
                {
                    Id = "menuCopy",
                    GetScreentip = RibbonConstantsScreentipPpt.menuCopy,
                    GetSupertip = RibbonConstantsSupertipPpt.menuCopy
                });
            }
        }

        private RibbonSplitDefaultButton BtnCopy
        {
            get
            {
                return InitializeProperties(new RibbonSplitDefaultButton
                {
                    Id = "Copy_POWER_USER_DUPLICATE_ID_SUFFIX",
                    Screentip = RibbonConstantsScreentipPpt.btnCopy(),
                    IsIdMso = true
                });
            }
        }

        private RibbonControl BtnDuplicate
        {
            get
            {
                return InitializeProperties(new RibbonControl
                {
                    Id = "PasteDuplicate",
                    IsIdMso = true
                });
            }
        }

        private MenuSeparator MenuSeparatorCut
        {
            get
            {
                return InitializeProperties(new MenuSeparator
                {
                    Id = "menuSeparatorCut"
                });
            }
        }

        private RibbonControl Cut
        {
            get
            {
                return InitializeProperties(new RibbonControl
                {
                    Id = "Cut",
                    IsIdMso = true
                });
            }
        }

        private RibbonSplitButton SplitButtonPaste
        {
            get
            {
                return InitializeProperties(new RibbonSplitButton
                {
                    Id = "splitButtonPaste",
                    Keytip = "CV"
                });
            }
        }

        private RibbonSplitDefaultButton Paste
        {
            get
            {
                return InitializeProperties(new RibbonSplitDefaultButton
                {
                    Id = "Paste",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.Paste()
                });
            }
        }

        private RibbonMenu MenuPaste
        {
            get
            {
                return InitializeProperties(new RibbonMenu
                {
                    Id = "menuPaste",
                    GetScreentip = RibbonConstantsScreentipPpt.menuPaste,
                    GetSupertip = RibbonConstantsSupertipPpt.menuPaste
                });
            }
        }

        private MenuSeparator MenuSeparatorPasteOptions
        {
            get
            {
                return InitializeProperties(new MenuSeparator
                {
                    Id = "menuSeparatorPasteOptions",
                    Title = PuTranslations.Properties.Translations.PASTE_OPTIONS_COLON
                });
            }
        }

        private RibbonControl PasteDestinationTheme
        {
            get
            {
                return InitializeProperties(new RibbonControl
                {
                    Id = "PasteDestinationTheme",
                    IsIdMso = true
                });
            }
        }

        private RibbonControl PasteSourceFormatting
        {
            get
            {
                return InitializeProperties(new RibbonControl
                {
                    Id = "PasteSourceFormatting",
                    IsIdMso = true
                });
            }
        }

        private RibbonControl PasteTextOnly
        {
            get
            {
                return InitializeProperties(new RibbonControl
                {
                    Id = "PasteTextOnly",
                    IsIdMso = true
                });
            }
        }

        private MenuSeparator MenuSeparatorPaste
        {
            get
            {
                return InitializeProperties(new MenuSeparator
                {
                    Id = "menuSeparatorPaste"
                });
            }
        }

        private RibbonButton PasteSpecialDialog
        {
            get
            {
                return InitializeProperties(new RibbonClassicButton
                {
                    Id = "PasteSpecialDialog",
                    IsIdMso = true,
                    IsImageMso = false
                });
            }
        }

        private MenuSeparator MenuSeparatorOfficeClipboard
        {
            get
            {
                return InitializeProperties(new MenuSeparator
                {
                    Id = "menuSeparatorOfficeClipboard"
                });
            }
        }

        private RibbonButton BtnClipboard
        {
            get
            {
                var action = ActionProvider.GetAction("clipboard.pane.open");
                return InitializeProperties(new RibbonClassicButton(
                    "btnClipboard",
                    RibbonConstantsLabelsPpt.BtnClipboard,
                    RibbonConstantsScreentipPpt.BtnClipboard,
                    RibbonConstantsSupertipPpt.BtnClipboard,
                    "OC",
                    "office_clipboard_40x40.png",
                    action));
            }
        }

        private RibbonButton BtnSaveInLibrary
        {
            get
            {
                var action = ActionProvider.GetAction("library.templates.save");
                return InitializeProperties(new RibbonButtonInGroup(
                    "btnSaveInLibrary",
                    RibbonConstantsLabelsPpt.BtnSaveInLibrary,
                    RibbonConstantsScreentipPpt.BtnSaveInLibrary,
                    RibbonConstantsSupertipPpt.BtnSaveInLibrary,
                    "SL",
                    "heart_43x40.png",
                    action) {IsFreeVersionCompatible = true});
            }
        }

        private RibbonGroup GroupView
        {
            get
            {
                return InitializeProperties(new RibbonGroup
                {
                    Id = "groupView",
                    GetLabel = RibbonConstantsLabelsPpt.groupView,
                    GetScreentip = RibbonConstantsScreentipPpt.groupView,
                    GetSupertip = RibbonConstantsSupertipPpt.groupView,
                    GetImage = () => "view_thumbnail_view_power_point_32x32.png"
                });
            }
        }

        private RibbonToggleButton ViewThumbnailViewPowerPoint
        {
            get
            {
                return InitializeProperties(new RibbonToggleButton
                {
                    Id = "ViewThumbnailViewPowerPoint",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ViewThumbnailViewPowerPoint(),
                    Screentip = RibbonConstantsScreentipPpt.ViewThumbnailViewPowerPoint(),
                    Supertip = RibbonConstantsSupertipPpt.ViewThumbnailViewPowerPoint(),
                    Keytip = "VN"
                });
            }
        }

        private RibbonToggleButton ViewNormalViewPowerPoint
        {
            get
            {
                return InitializeProperties(new RibbonToggleButton
                {
                    Id = "ViewNormalViewPowerPoint",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ViewNormalViewPowerPoint(),
                    Screentip = RibbonConstantsScreentipPpt.ViewNormalViewPowerPoint(),
                    Supertip = RibbonConstantsSupertipPpt.ViewNormalViewPowerPoint(),
                    Keytip = "VN"
                });
            }
        }

        private RibbonToggleButton ViewSlideMasterView
        {
            get
            {
                return InitializeProperties(new RibbonToggleButton
                {
                    Id = "ViewSlideMasterView",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ViewSlideMasterView(),
                    Screentip = RibbonConstantsScreentipPpt.ViewSlideMasterView(),
                    Supertip = RibbonConstantsSupertipPpt.ViewSlideMasterView(),
                    Keytip = "VM"
                });
            }
        }

        private RibbonToggleButton ViewSlideSorterView
        {
            get
            {
                return InitializeProperties(new RibbonToggleButton
                {
                    Id = "ViewSlideSorterView",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.ViewSlideSorterView(),
                    Screentip = RibbonConstantsScreentipPpt.ViewSlideSorterView(),
                    Supertip = RibbonConstantsSupertipPpt.ViewSlideSorterView(),
                    Keytip = "VS"
                });
            }
        }

        private RibbonGroup GroupText
        {
            get
            {
                return InitializeProperties(new RibbonGroup
                {
                    Id = "groupText",
                    GetLabel = RibbonConstantsLabelsPpt.groupText,
                    GetScreentip = RibbonConstantsScreentipPpt.groupText,
                    GetSupertip = RibbonConstantsSupertipPpt.groupText,
                    GetImage = () => "spelling_64x64.png"
                });
            }
        }

        private RibbonSplitButton SplitButtonSpelling
        {
            get
            {
                return InitializeProperties(new RibbonSplitButton
                {
                    Id = "splitButtonSpelling",
                    Keytip = "SPE"
                });
            }
        }

        private RibbonButton Spelling
        {
            get
            {
                return InitializeProperties(new RibbonSplitDefaultButton
                {
                    Id = "Spelling",
                    Label = RibbonConstantsLabelsPpt.Spelling(),
                    Screentip = RibbonConstantsScreentipPpt.Spelling(),
                    IsIdMso = true
                });
            }
        }

        private RibbonMenu MenuSpelling
        {
            get
            {
                return InitializeProperties(new RibbonMenu
                {
                    Id = "menuSpelling"
                });
            }
        }

        private RibbonButton BtnSpelling
        {
            get
            {
                return InitializeProperties(new RibbonSplitDefaultButton
                {
                    Id = "Spelling_POWER_USER_DUPLICATE_ID_SUFFIX",
                    IsIdMso = true
                });
            }
        }

        private RibbonButton Thesaurus
        {
            get
            {
                return InitializeProperties(new RibbonClassicButton
                {
                    Id = "Thesaurus",
                    IsIdMso = true
                });
            }
        }

        private RibbonSplitButton SplitButtonLanguages
        {
            get
            {
                return InitializeProperties(new RibbonSplitButton
                {
                    Id = "splitButtonLanguages",
                    Keytip = "LA"
                });
            }
        }

        private RibbonButton BtnDefaultLanguage
        {
            get
            {
                var action = ActionProvider.GetAction("language.spelling.apply_default");
                return InitializeProperties(new RibbonSplitDefaultButton(
                    "btnDefaultLanguage",
                    NotLocalizedString.Empty(),
                    new RuntimeDefinedString(() => _pptLanguageService.GetChosenLanguages(_userSettingsPpt)[0].Description),
                    new RuntimeDefinedString(() => string.Format(PuTranslations.Properties.Translations.CONVERT_ALL_TEXT_TO_X, _pptLanguageService.GetChosenLanguages(_userSettingsPpt)[0].Description)),
                    string.Empty,
                    action)
                {
                    GetImage = () => $@"PuCommon.Resources.Images.Flags.{_pptLanguageService.GetChosenLanguages(_userSettingsPpt)[0].SmallImageFileName}"
                });
            }
        }

        private RibbonMenu MenuLanguages
        {
            get
            {
                return InitializeProperties(new RibbonMenu
                {
                    Id = "menuLanguages",
                    GetScreentip = RibbonConstantsScreentipPpt.menuLanguages,
                    GetSupertip = RibbonConstantsSupertipPpt.menuLanguages
                });
            }
        }

        private RibbonMenu AiAssistantMenu => InitializeProperties(new RibbonMenu
        {
            Id = "menuAiAssistant",
            GetScreentip = RibbonConstantsScreentipPpt.AiAssistantMenu,
            GetSupertip = RibbonConstantsSupertipPpt.AiAssistantMenu,
            GetImage = () => "ai_assistant_40x40.png",
            Keytip = "TR"
        });
    }
}
