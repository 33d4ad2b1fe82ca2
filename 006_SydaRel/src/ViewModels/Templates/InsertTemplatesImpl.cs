/*
 * Base for template sources; InsertTemplate pastes a template into the presentation using the
 * paste mode chosen in user settings, through Office's ExecuteMso command.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Templates
{
    public abstract class InsertTemplatesImpl
    {
        #region Methods

        public abstract bool TryInsertTemplate(PuLibraryItemResource puImageTemplate);

        /// <summary>
        /// The settings are checked in a fixed order, so if several are set, destination theme wins
        /// over source formatting, which wins over picture; with none set, it falls back to
        /// destination theme.
        /// </summary>
        protected static void InsertTemplate()
        {
            if (ConstantsPpt.Instance.UserSettingsManager.ShouldInsertTemplateAsDestinationTheme)
            {
                InsertTemplateAsDestinationTheme();
            }
            else if (ConstantsPpt.Instance.UserSettingsManager.ShouldInsertTemplateWithSourceFormating)
            {
                InsertTemplateWithSourceFormatting();
            }
            else if (ConstantsPpt.Instance.UserSettingsManager.ShouldInsertTemplateAsPicture)
            {
                InsertTemplateAsPicture();
            }
            else // Just in case
            {
                InsertTemplateAsDestinationTheme();
            }
        }

        private static void InsertTemplateAsDestinationTheme()
        {
            LogHelper.Information("Inserting template as destination theme");

            // ExecuteMso runs the named built-in Office paste command, which pastes the clipboard
            // contents, so the template must already be copied there.
            ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteDestinationTheme");
        }

        private static void InsertTemplateWithSourceFormatting()
        {
            LogHelper.Information("Inserting template with source formatting");

            ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteSourceFormatting");
        }

        private static void InsertTemplateAsPicture()
        {
            LogHelper.Information("Inserting template as picture");

            ConstantsPpt.Instance.Application.CommandBars.ExecuteMso("PasteAsPicture");
        }
        #endregion
    }
}
