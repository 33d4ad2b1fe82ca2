/*
 * Wraps a Word document behind an interface: its names and path, proofing and revision display
 * flags, theme, shapes and page setup, content and variables, plus activation, save and close. The
 * Saved flag is writable, and IsClosed lets callers check the document before using it further.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace ZaltaVan.Model.Interfaces
{
    public interface IDocumentWord : IDisposable
    {
        IApplicationWord Application { get; }

        string FullName { get; }
        string Name { get; }
        string Path { get; }

        bool ShowGrammaticalErrors { get; set; }
        bool ShowRevisions { get; set; }
        bool ShowSpellingErrors { get; set; }

        Microsoft.Office.Core.OfficeTheme DocumentTheme { get; }

        Shapes Shapes { get; }
        PageSetup PageSetup { get; }

        void Activate();
        bool HasDocumentWindow();
        /// <summary>
        /// Omitting the argument closes with wdDoNotSaveChanges, so unsaved edits are discarded.
        /// </summary>
        void Close(WdSaveOptions saveChanges = WdSaveOptions.wdDoNotSaveChanges);
        void SaveAs(string fileName, WdSaveFormat fileFormat);
        void Save();
        void SaveAs(string fileName);
        Range Range();

        bool IsClosed { get; }
        Variables Variables { get; }
        Range Content { get; }
        object BuiltInDocumentProperties { get; }

        bool Saved { get; set; }

        CommandBars CommandBars { get; }
    }
}
