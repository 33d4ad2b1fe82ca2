/*
 * Specializes the command center for PowerPoint. It resolves its base dependencies from a service
 * provider and hides duplicate or excluded controls. It picks icons and short descriptions for
 * built-in MSO commands and appends a fixed list of extra MSO commands to the search results. Each
 * member here overrides CommandCenterViewModel. The service provider is kept so non-editable
 * commands can be built as PptMsoAction objects.
 */
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Mso;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.FindCommand;
using SydaRel.Model.Actions;
using SydaRel.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Resources;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels
{
    class PptCommandCenterViewModel : CommandCenterViewModel
    {
        /// <summary>
        /// idMso values for which GetMsoImageSource skips the dark-image resource and uses the base
        /// image directly.
        /// </summary>
        private static readonly string[] _commandsWithDefaultMsoImages =
        {
            "ObjectFlipHorizontal", "ObjectFlipVertical", "SlideReset",
            "ObjectRotateLeft90", "ObjectRotateRight90", "TextHighlightColorPickerLicensed", "ChartInsert"
        };

        /// <summary>
        /// Extra MSO ids that AddAdditionalMsoCommands appends, in this order, after the sorted
        /// commands already in the list.
        /// </summary>
        private static readonly string[] _additionalMsoCommands =
        {
            "DateAndTimeInsert", "InsertMSForms", "InsertPowerBI", "TableInsertColumnsLeft",
            "TableInsertColumnsRight", "TableInsertRowsAbove", "TableInsertRowsBelow",
            "TableColumnsDistribute", "TableRowsDistribute", "TableDeleteColumns", "TableDeleteRows",
            "TableStyleFirstRowPowerPoint", "TableStyleTotalRowPowerPoint", "TableStyleBandedRowsPowerPoint",
            "TableStyleFirstColumnPowerPoint", "TableStyleLastColumnPowerPoint", "TableStyleBandedColumnsPowerPoint"
        };
        /// <summary>
        /// Kept for CreateNonEditableMsoAction, which passes it to each PptMsoAction it builds.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;

        public PptCommandCenterViewModel(ICustomUiControls customUiControls, CommandBars commandBars,
            ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider) : base(customUiControls,
            commandBars, customUiUpdater, serviceProvider.GetService<IUserSettingsManagerPpt>(),
            serviceProvider.GetService<IShortcutSettingsRegister>(),
            serviceProvider.GetService<IMessenger>(), serviceProvider.GetService<IPuActionProvider>())
        {
            _serviceProvider = serviceProvider;
        }
        protected override string LearnShortcutsButtonId => "btnPptShortcuts";

        protected override bool IsADuplicate(ControlBase controlBase)
        {
            // A control counts as a duplicate when the shared check flags it or its id exactly
            // matches one of these fixed PowerPoint ids. The comparisons are ordinal and
            // case-sensitive.
            return IsCommonDuplicate(controlBase) || controlBase.Id == "btnDefaultTools" ||
                   controlBase.Id == "btnDefaultSwapPositions" || controlBase.Id == "btnDefaultTextAndShapes" ||
                   controlBase.Id == "btnDefaultStack" || controlBase.Id == "btnDefaultSaveAndSend" ||
                   controlBase.Id == "btnDefaultCommandCenter" || controlBase.Id == "btnVerticalSymmetry" ||
                   controlBase.Id == "btnDefaultLinkManager" || controlBase.Id == "btnDefaultChangeCase" ||
                   controlBase.Id == "btnLinkManagerUserGuide" || controlBase.Id == "btnPptShortcuts";
        }

        protected override bool FilterButton(string controlId)
        {
            // A control id passes only if the base filter accepts it and it matches none of the
            // exclusions below, including any id starting with btnTranslateInto. Only one
            // new-slide gallery id is excluded, chosen by Office version: SlideNewGalleryInsert
            // from Office 2010 on and SlideNewGallery before that. On 2010 or later,
            // SlideNewGallery therefore still passes.
            return base.FilterButton(controlId) && controlId != "Font"
                                                && controlId != "FontSize"
                                                && controlId != "ViewNormalViewPowerPoint"
                                                && controlId != "TableInsertGallery"
                                                && controlId != "TextAlignGallery"
                                                && controlId != "SlideLayoutGallery"
                                                && controlId != "ShapeEffectsMenu"
                                                && controlId != "ShapesInsertGallery"
                                                && controlId != "ShapeHeight"
                                                && controlId != "ShapeWidth"
                                                && controlId != "LineSpacingGalleryPowerPoint"
                                                && controlId != (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersions.Office2010 ? "SlideNewGalleryInsert" : "SlideNewGallery")
                                                && controlId != "TextDirectionGallery"
                                                && controlId != "PictureCropTools"
                                                && controlId != "AlignJustify"
                                                && controlId != "TextBoxInsert"
                                                && controlId != "HyperlinkInsert"
                                                && controlId != "PictureColorMenu"
                                                && controlId != "btnMainLanguageTranslate" 
                                                && !controlId.StartsWith("btnTranslateInto");
        }
        
        protected override ImageSource GetMsoImageSource(string idMso, MsoCommandsSearch commandSearch)
        {
            // Bold and SelectionPane return fixed bundled images and never reach the lookups
            // below.
            if (idMso == "Bold")
            {
                return ResourcesManager.GetImageSource("bold_32x32.png");
            }

            if (idMso == "SelectionPane")
            {
                return ResourcesManager.GetImageSource("selection_pane_101x115.png");
            }

            // The rotation options dialog borrows the rotate-right icon. Because
            // ObjectRotateRight90 is in _commandsWithDefaultMsoImages, this case ends in the base
            // lookup.
            if (idMso == "ObjectRotationOptionsDialog")
            {
                idMso = "ObjectRotateRight90";
            }

            // Other ids first try a dark resource named after the id. For example, Undo maps to
            // PuCommon.Resources.Images.MSO.Dark.Undo.png. The base image is used when that lookup
            // returns null.
            if (!_commandsWithDefaultMsoImages.Contains(idMso))
            {
                return ResourcesManager.GetImageSource($"PuCommon.Resources.Images.MSO.Dark.{idMso}.png") ??
                       base.GetMsoImageSource(idMso, commandSearch);
            }

            return base.GetMsoImageSource(idMso, commandSearch);
        }
        protected override void AddAdditionalMsoCommands(List<CommandActionViewModel> sortedCommands, MsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister,
            IMessenger messenger)
        {
            // Each id is tried in list order. A null result means no command could be created, and
            // the id is skipped without logging.
            foreach (var additionalMsoCommand in _additionalMsoCommands)
            {
                var commandPowerPoint = CreateMsoCommandAction(
                    additionalMsoCommand, msoCommandsSearch, shortcutSettingsRegister, messenger);
                if (commandPowerPoint == null)
                {
                    continue;
                }
                PuCommon.Model.Helpers.LogHelper.Trace($"Find view: added MSO command with id '{additionalMsoCommand}'.");
                sortedCommands.Add(commandPowerPoint);
            }
        }
        protected override MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut)
        {
            // One parsed key object is passed for both key parameters of PptMsoAction, together
            // with the stored service provider and false.
            var puKeys = PuKeysFactory.CreateFromStringInvariant(keyboardShortcut);
            return new PptMsoAction(idMso, puKeys, puKeys, _serviceProvider, false);
        }
        private const string MSO_ID_INSERT_POWER_BI = "InsertPowerBI";
        private const string MSO_ID_INSERT_MS_FORMS = "InsertMSForms";
        /// <summary>
        /// Three ids get fixed translated descriptions: Power BI, Microsoft Forms and ChartInsert.
        /// Every other id goes to the base lookup with the same arguments.
        /// </summary>
        protected override string GetMsoShortDescription(string idMso, CommandBars commandBars)
        {
            if (idMso == MSO_ID_INSERT_POWER_BI)
            {
                return PuTranslations.Properties.Translations.INSERT_A_POWERBI_REPORT;
            }
            if (idMso == MSO_ID_INSERT_MS_FORMS)
            {
                return PuTranslations.Properties.Translations.INSERT_FROM_MS_FORMS;
            }
            if (idMso == "ChartInsert")
            {
                return PuTranslations.Properties.Translations.INSERT_A_MS_CHART;
            }
            return base.GetMsoShortDescription(idMso, commandBars);
        }
    }
}
