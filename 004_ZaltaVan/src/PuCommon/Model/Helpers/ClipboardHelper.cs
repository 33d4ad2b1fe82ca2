using System;
using System.Windows;
using PuCommon.Model.Logging;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Reads, saves and restores the Windows clipboard around operations that use it.
    /// </summary>
    public static class ClipboardHelper
    {
        /// <summary>
        /// Returns the current clipboard content (text or image) so it can be put back later with
        /// SetContent, and its kind; null with NothingCopied when the clipboard is empty, and with
        /// NoValidDataType when it holds something else.
        /// </summary>
        public static object StoreClipboardContent(out ClipboardType clipboardType)
        {
            try
            {
                if (Clipboard.ContainsText())
                {
                    clipboardType = ClipboardType.Clipboard;
                    return Clipboard.GetText();
                }
                if (Clipboard.ContainsImage())
                {
                    clipboardType = ClipboardType.Image;
                    return Clipboard.GetImage();
                }
                var dataObject = Clipboard.GetDataObject();
                clipboardType = dataObject == null || dataObject.GetFormats().Length == 0 ? ClipboardType.NothingCopied : ClipboardType.NoValidDataType;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                clipboardType = ClipboardType.NoValidDataType;
            }
            return null;
        }

        /// <summary>
        /// Puts content on the clipboard: text for Clipboard, an image for Image; other kinds and
        /// null content leave the clipboard as it is.
        /// </summary>
        public static void SetContent(object content, ClipboardType clipboardType)
        {
            try
            {
                switch (clipboardType)
                {
                    case ClipboardType.Clipboard when content is string text:
                        Clipboard.SetText(text);
                        break;
                    case ClipboardType.Image when content is System.Windows.Media.Imaging.BitmapSource image:
                        Clipboard.SetImage(image);
                        break;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public static string GetText(TextDataFormat format) => Clipboard.GetText(format);

        public static void Clear() => Clipboard.Clear();
    
        /// <summary>
        /// The clipboard's CSV data; without it, its text, which Excel writes tab-separated.
        /// </summary>
        public static string GetCsvData(out ClipboardCsvSeparator csvSeparator)
        {
            csvSeparator = ClipboardCsvSeparator.Comma;
            object csv = Clipboard.GetData(DataFormats.CommaSeparatedValue);
            if (csv is System.IO.Stream stream)
                csv = new System.IO.StreamReader(stream).ReadToEnd().TrimEnd('\0');
            if (csv is string csvText && csvText.Length > 0)
                return csvText;
            csvSeparator = ClipboardCsvSeparator.Tab;
            return Clipboard.ContainsText() ? Clipboard.GetText(TextDataFormat.Text) : string.Empty;
        }
    }
}
