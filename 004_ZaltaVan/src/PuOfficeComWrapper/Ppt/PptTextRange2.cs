using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using PuCommon.Model.Notifications;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wrapper for a PowerPoint TextRange2 (a shape's text, or some of its runs).
    /// </summary>
    public class PptTextRange2 : IDisposable
    {
        private const string REMOVE_HIGHLIGHTS_MSO_ID = "TextHighlightColorPickerLicensed";

        private TextRange2 _textRange;

        public PptTextRange2(TextRange2 textRange)
        {
            _textRange = textRange;
        }

        public TextRange2 InteropTextRange => _textRange;

        public int RunsCount => _textRange.get_Runs(-1, -1).Count;

        /// <summary>
        /// Runs count from 1.
        /// </summary>
        public PptTextRange2 Runs(int start, int length) => new PptTextRange2(_textRange.get_Runs(start, length));

        /// <summary>
        /// A range carries a highlight when its highlight colour is an explicit RGB colour.
        /// </summary>
        public bool HasHighlight => _textRange.Font.Highlight.Type == MsoColorType.msoColorTypeRGB;

        public void Select() => _textRange.Select();

        /// <summary>
        /// Office has no call that clears a highlight, so the range is selected and the ribbon's
        /// highlight command is run on it; a failure becomes an error notification.
        /// </summary>
        public void RemoveHighlight(CommandBars commandBars, INotificationManager notificationManager)
        {
            _textRange.Select();
            try
            {
                commandBars.ExecuteMso(REMOVE_HIGHLIGHTS_MSO_ID);
            }
            catch (Exception ex)
            {
                notificationManager.AddErrorNotification(ex, true);
            }
        }

        public void Dispose()
        {
            if (_textRange != null && Marshal.IsComObject(_textRange))
            {
                Marshal.ReleaseComObject(_textRange);
            }

            _textRange = null;
        }
    
        /// <summary>
        /// The command acts on the slide in view, so the range's slide is shown first and the one in
        /// view (if any) again after.
        /// </summary>
        public void RemoveHighlight(IViewSlide slide, CommandBars commandBars, INotificationManager notificationManager, IViewSlide viewSlide)
        {
            slide.Select();
            RemoveHighlight(commandBars, notificationManager);
            viewSlide?.Select();
        }

        /// <summary>
        /// The first match of the text within this range, searched from character <paramref name="after"/> on.
        /// </summary>
        public PptTextRange2 Find(string findWhat, int after, MsoTriState matchCase, MsoTriState wholeWords) => new PptTextRange2(_textRange.Find(findWhat, after, matchCase, wholeWords));

        public void Replace(string findWhat, string replaceWhat) => _textRange.Replace(findWhat, replaceWhat);
    }
}
