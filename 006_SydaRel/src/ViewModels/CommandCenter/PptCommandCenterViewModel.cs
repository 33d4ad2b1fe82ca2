/*
 * Adapts the shared command center to PowerPoint. It removes PowerPoint-specific duplicates and
 * excluded ribbon controls, chooses images for MSO commands, and adds a fixed list of extra MSO
 * commands. It also creates PptMsoAction instances and supplies descriptions for a few ids. The
 * constructor resolves most base dependencies from the service provider. The base class calls
 * these overrides.
 */
using Microsoft.Office.Core;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Mso;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.CommandCenter;
using SydaRel.Model.Actions;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Logging;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.CommandCenter
{
    internal class PptCommandCenterViewModel : CommandCenterViewModel
    {
        /// <summary>
        /// These ids are used both in the extra command list and in GetMsoShortDescription, so the
        /// two stay in step.
        /// </summary>
        private const string MSO_ID_INSERT_POWER_BI = "InsertPowerBI";
        private const string MSO_ID_INSERT_MS_FORMS = "InsertMSForms";

        /// <summary>
        /// MSO ids whose image comes from the base implementation instead of the bundled dark image
        /// set.
        /// </summary>
        private static readonly string[] _commandsWithDefaultMsoImages = new[]
        {
            "ObjectFlipHorizontal",
            "ObjectFlipVertical",
            "SlideReset",
            "ObjectRotateLeft90",
            "ObjectRotateRight90",
            "TextHighlightColorPickerLicensed",
            "ChartInsert"
        };

        /// <summary>
        /// Extra MSO commands that AddAdditionalMsoCommands appends, in this array order.
        /// </summary>
        private static readonly string[] _additionalMsoCommands = new[]
        {
            "DateAndTimeInsert",
            MSO_ID_INSERT_MS_FORMS,
            MSO_ID_INSERT_POWER_BI,
            "TableInsertColumnsLeft",
            "TableInsertColumnsRight",
            "TableInsertRowsAbove",
            "TableInsertRowsBelow",
            "TableColumnsDistribute",
            "TableRowsDistribute",
            "TableDeleteColumns",
            "TableDeleteRows",
            "TableStyleFirstRowPowerPoint",
            "TableStyleTotalRowPowerPoint",
            "TableStyleBandedRowsPowerPoint",
            "TableStyleFirstColumnPowerPoint",
            "TableStyleLastColumnPowerPoint",
            "TableStyleBandedColumnsPowerPoint",
        };

        public PptCommandCenterViewModel(ICustomUiControls customUiControls, CommandBars commandBars, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider, IOfficeActionManager actionManager)
            : base(serviceProvider, customUiControls, commandBars, customUiUpdater, serviceProvider.GetService<IUserSettingsManagerPpt>(), serviceProvider.GetService<IShortcutSettingsRegister>()
                , serviceProvider.GetService<IMessenger>(), serviceProvider.GetService<IPuActionRegister>(), actionManager, serviceProvider.GetService<IUserSettingsManagerPu>(), serviceProvider.GetService<ISharedLibrariesService>())
        {
        }

        /// <summary>
        /// Id of the shortcuts button; it is also listed as a duplicate in IsADuplicate.
        /// </summary>
        protected override string LearnShortcutsButtonId => "btnPptShortcuts";
        protected override bool IsADuplicate(ControlBase controlBase)
        {
            // Short-circuits on IsCommonDuplicate. Any control that reaches the id checks must
            // implement ISupportId, otherwise the cast throws InvalidCastException.
            return IsCommonDuplicate(controlBase)
                || ((ISupportId)controlBase).Id == "btnDefaultTools"
                || ((ISupportId)controlBase).Id == "btnDefaultSwapPositions"
                || ((ISupportId)controlBase).Id == "btnDefaultTextAndShapes"
                || ((ISupportId)controlBase).Id == "btnDefaultStack"
                || ((ISupportId)controlBase).Id == "btnDefaultSaveAndSend"
                || ((ISupportId)controlBase).Id == "btnDefaultCommandCenter"
                || ((ISupportId)controlBase).Id == "btnVerticalSymmetry"
                || ((ISupportId)controlBase).Id == "btnDefaultLinkManager"
                || ((ISupportId)controlBase).Id == "btnDefaultChangeCase"
                || ((ISupportId)controlBase).Id == "btnLinkManagerUserGuide"
                || ((ISupportId)controlBase).Id == "btnPptShortcuts"
                ;
        }

        protected override bool FilterButton(string controlId)
        {
            // Office versions before Office 2013 use the "SlideNewGallery" id, and later
            // versions use "SlideNewGalleryInsert", so only the id that matches the running
            // version is excluded.
            var isOldPPTVersion = OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion < ZaltaVan.Model.Enums.OfficeVersionType.Office2013;
            // Returns true only when the base filter returns true and the id is not one of those
            // listed. StartsWith catches every id beginning with "btnTranslateInto", whatever
            // follows.
            return base.FilterButton(controlId) &&
                   !(controlId == "Font" ||
                     controlId == "FontSize" ||
                     controlId == "ViewNormalViewPowerPoint" ||
                     controlId == "TableInsertGallery" ||
                     controlId == "TextAlignGallery" ||
                     controlId == "SlideLayoutGallery" ||
                     controlId == "ShapeEffectsMenu" ||
                     controlId == "ShapesInsertGallery" ||
                     controlId == "ShapeHeight" ||
                     controlId == "ShapeWidth" ||
                     controlId == "LineSpacingGalleryPowerPoint" ||
                     controlId == (isOldPPTVersion ? "SlideNewGallery" : "SlideNewGalleryInsert") ||
                     controlId == "TextDirectionGallery" ||
                     controlId == "PictureCropTools" ||
                     controlId == "AlignJustify" ||
                     controlId == "TextBoxInsert" ||
                     controlId == "HyperlinkInsert" ||
                     controlId == "PictureColorMenu" ||
                     controlId == "btnMainLanguageTranslate" ||
                     controlId.StartsWith("btnTranslateInto")
                   );
        }

        protected override ImageSource GetMsoImageSource(string idMso, MsoCommandsSearch commandSearch)
        {
            // Bold and SelectionPane use specific bundled images instead of the general lookup.
            if (idMso == "Bold")
            {
                return ResourcesManager.GetImageSource("bold_32x32.png");
            }
            if (idMso == "SelectionPane")
            {
                return ResourcesManager.GetImageSource("selection_pane_101x115.png");
            }
            // NOTE : ObjectRotationOptionsDialog has a bug with image, let's use ObjectRotateRight90 image
            if (idMso == "ObjectRotationOptionsDialog")
            {
                idMso = "ObjectRotateRight90";
            }
            // Example: "ChartInsert" is in the default list and goes to the base class.
            // "ObjectRotationOptionsDialog", already remapped to "ObjectRotateRight90", also goes
            // to the base class. Any other id such as "X" first tries the resource
            // "PuCommon.Resources.Images.MSO.Dark.X.png" and falls back to the base class if that
            // returns null.
            return _commandsWithDefaultMsoImages.Contains(idMso) ? base.GetMsoImageSource(idMso, commandSearch) : (ResourcesManager.GetImageSource($"PuCommon.Resources.Images.MSO.Dark.{idMso}.png") ?? base.GetMsoImageSource(idMso, commandSearch));
        }

        protected override void AddAdditionalMsoCommands(List<CommandActionViewModel> sortedCommands, MsoCommandsSearch msoCommandsSearch
            , IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            foreach (var commandId in _additionalMsoCommands)
            {
                // Each id in the array is tried independently of the others.
                var newMsoMacroAction = CreateMsoCommandAction(commandId, msoCommandsSearch, shortcutSettingsRegister, messenger);
                // A command that could not be created is skipped; only successful ones are logged
                // and added.
                if (newMsoMacroAction != null)
                {
                    LogHelper.Trace($"Find view: added MSO command with id '{commandId}'.");
                    sortedCommands.Add(newMsoMacroAction);
                }
            }
        }

        protected override MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut)
        {
            // The shortcut string is parsed with invariant rules, and the same key object is
            // passed twice to PptMsoAction.
            var keys = PuKeysFactory.CreateFromStringInvariant(keyboardShortcut);
            return new PptMsoAction(idMso, keys, keys, ServiceProvider, false);
        }

        protected override string GetMsoShortDescription(string idMso)
        {
            // Only these three ids get PowerPoint-specific descriptions; every other id uses the
            // base description.
            if (idMso == MSO_ID_INSERT_POWER_BI)
            {
                return Translations.INSERT_A_POWERBI_REPORT;
            }
            if (idMso == MSO_ID_INSERT_MS_FORMS)
            {
                return Translations.INSERT_FROM_MS_FORMS;
            }
            if (idMso == "ChartInsert")
            {
                return Translations.INSERT_A_MS_CHART;
            }
            return base.GetMsoShortDescription(idMso);
        }
    }
}
