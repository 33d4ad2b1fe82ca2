/*
 * Maps each of the four ExportFormat values to what the save and send code needs: a localized
 * progress text for saving or sending all or selected slides, a save-dialog filter, the PowerPoint
 * SaveAs file type and a file extension. SaveService picks the save-progress text by export type,
 * and uses the filter and SaveAs type when it writes the copied presentation. Every method is a
 * switch over the same four cases, so a new format needs a branch in each method. A value outside
 * those cases throws ArgumentOutOfRangeException.
 */
#nullable disable
using System;
using Microsoft.Office.Interop.PowerPoint;
using PuTranslations.Properties;

namespace SydaRel.Model.SaveAndSend
{
    internal static class ExportFormatExtension
    {
        /// <summary>
        /// Progress text for saving every slide; SaveService picks this method when the export type
        /// is All and the selected-slides variant when it is Selected.
        /// </summary>
        public static string GetProgressTranslationSaveAllSlides(this ExportFormat format) =>
            format switch
            {
                ExportFormat.Pptx => Translations.SAVE_ALL_SLIDES_AS_PPTX,
                ExportFormat.Pdf => Translations.SAVE_ALL_SLIDES_AS_PDF,
                ExportFormat.Ppsx => Translations.SAVE_ALL_SLIDES_AS_PPSX,
                ExportFormat.Png => Translations.SAVE_ALL_SLIDES_AS_PNG,
                _ => throw new ArgumentOutOfRangeException(nameof(format), format, null)
            };

        public static string GetProgressTranslationSaveSelectedSlides(this ExportFormat format) =>
            format switch
            {
                ExportFormat.Pptx => Translations.SAVE_SELECTED_SLIDES_AS_PPTX,
                ExportFormat.Pdf => Translations.SAVE_SELECTED_SLIDES_AS_PDF,
                ExportFormat.Ppsx => Translations.SAVE_SELECTED_SLIDES_AS_PPSX,
                ExportFormat.Png => Translations.SAVE_SELECTED_SLIDES_AS_PNG,
                _ => throw new ArgumentOutOfRangeException(nameof(format), format, null)
            };

        /// <summary>
        /// Send counterparts of the save texts, keyed by the same four formats and throwing on any
        /// other value.
        /// </summary>
        public static string GetProgressTranslationSendAllSlides(this ExportFormat format) =>
            format switch
            {
                ExportFormat.Pptx => Translations.SEND_ALL_SLIDES_AS_PPTX,
                ExportFormat.Pdf => Translations.SEND_ALL_SLIDES_AS_PDF,
                ExportFormat.Ppsx => Translations.SEND_ALL_SLIDES_AS_PPSX,
                ExportFormat.Png => Translations.SEND_ALL_SLIDES_AS_PNG,
                _ => throw new ArgumentOutOfRangeException(nameof(format), format, null)
            };
        public static string GetProgressTranslationSendSelectedSlides(this ExportFormat format) =>
            format switch
            {
                ExportFormat.Pptx => Translations.SEND_SELECTED_SLIDES_AS_PPTX,
                ExportFormat.Pdf => Translations.SEND_SELECTED_SLIDES_AS_PDF,
                ExportFormat.Ppsx => Translations.SEND_SELECTED_SLIDES_AS_PPSX,
                ExportFormat.Png => Translations.SEND_SELECTED_SLIDES_AS_PNG,
                _ => throw new ArgumentOutOfRangeException(nameof(format), format, null)
            };

        /// <summary>
        /// Filter string in the label|pattern form that SaveFileDialog.Filter expects; the pattern
        /// limits the dialog to the chosen format's extension, for example *.pdf for Pdf.
        /// </summary>
        public static string GetFileFilter(this ExportFormat format) =>
            format switch
            {
                ExportFormat.Pptx => "PowerPoint Presentations|*.pptx",
                ExportFormat.Pdf => "PowerPoint Presentations|*.pdf",
                ExportFormat.Ppsx => "PowerPoint Presentations|*.ppsx",
                ExportFormat.Png => "PowerPoint Presentations|*.png",
                _ => throw new ArgumentOutOfRangeException(nameof(format), format, null)
            };   

        /// <summary>
        /// File type passed to PowerPoint's SaveAs. Pptx uses the default type rather than a named
        /// one, and Ppsx uses the Open XML slide show type.
        /// </summary>
        public static PpSaveAsFileType GetSaveAsFileType(this ExportFormat format) =>
            format switch
            {
                ExportFormat.Pptx => PpSaveAsFileType.ppSaveAsDefault,
                ExportFormat.Pdf => PpSaveAsFileType.ppSaveAsPDF,
                ExportFormat.Ppsx => PpSaveAsFileType.ppSaveAsOpenXMLShow,
                ExportFormat.Png => PpSaveAsFileType.ppSaveAsPNG,
                _ => throw new ArgumentOutOfRangeException(nameof(format), format, null)
            };
        /// <summary>
        /// Returns the extension with its leading dot, for example ".pdf" for Pdf, so it can be
        /// appended straight to a file name.
        /// </summary>
        public static string GetExtension(this ExportFormat format) =>
            format switch
            {
                ExportFormat.Pptx => ".pptx",
                ExportFormat.Pdf => ".pdf",
                ExportFormat.Ppsx => ".ppsx",
                ExportFormat.Png => ".png",
                _ => throw new ArgumentOutOfRangeException(nameof(format), format, null)
            };
    }
}
