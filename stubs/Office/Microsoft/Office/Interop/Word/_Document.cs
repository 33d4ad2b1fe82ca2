// Stand-in for Word's type library Microsoft.Office.Interop.Word._Document (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Holds only the _Document members this program calls, as a plain interface. Optional
    /// arguments are passed by value and default to null, where Word's interop takes optional ref
    /// object parameters.
    /// </summary>
    public interface _Document
    {
        Microsoft.Office.Core.CommandBars CommandBars { get; }
        Microsoft.Office.Core.OfficeTheme DocumentTheme { get; }
        string Path { get; }
        bool Saved { get; set; }
        bool ShowGrammaticalErrors { get; set; }
        bool ShowRevisions { get; set; }
        bool ShowSpellingErrors { get; set; }
        Microsoft.Office.Interop.Word.Windows Windows { get; }
        void Activate();
        void Save();
        void SaveAs2(object FileName = null, object FileFormat = null, object LockComments = null, object Password = null, object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null, object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null, object SaveAsAOCELetter = null, object Encoding = null, object InsertLineBreaks = null, object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null, object CompatibilityMode = null);
        Microsoft.Office.Interop.Word.Range Range(object Start = null, object End = null);
        dynamic BuiltInDocumentProperties { get; }
        void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null);
        Range Content { get; }
        string FullName { get; }
        string Name { get; }
        PageSetup PageSetup { get; }
        Shapes Shapes { get; }
        InlineShapes InlineShapes { get; }
        Variables Variables { get; }
        void SaveAs(object FileName = null, object FileFormat = null, object LockComments = null, object Password = null, object AddToRecentFiles = null, object WritePassword = null, object ReadOnlyRecommended = null, object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null, object SaveFormsData = null, object SaveAsAOCELetter = null, object Encoding = null, object InsertLineBreaks = null, object AllowSubstitutions = null, object LineEnding = null, object AddBiDiMarks = null, object CompatibilityMode = null);
    }
}
