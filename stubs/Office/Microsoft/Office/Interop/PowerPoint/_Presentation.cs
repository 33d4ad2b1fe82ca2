// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint._Presentation (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface _Presentation
    {
        Application Application { get; }
        void ApplyTemplate(string FileName);
        dynamic BuiltInDocumentProperties { get; }
        void Close();
        string FullName { get; }
        string Name { get; }
        PageSetup PageSetup { get; }
        void Save();
        void SaveAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed);
        SectionProperties SectionProperties { get; }
        Slides Slides { get; }
        Tags Tags { get; }
        string Path { get; }
        Designs Designs { get; }
        Master SlideMaster { get; }
        Master HandoutMaster { get; }
        string Password { get; set; }
        PrintOptions PrintOptions { get; }
        Microsoft.Vbe.Interop.VBProject VBProject { get; }
        MsoLanguageID DefaultLanguageID { get; set; }
        MsoTriState ReadOnlyRecommended { get; set; }
        bool AutoSaveOn { get; set; }
        DocumentWindows Windows { get; }
        CommandBars CommandBars { get; }
        void SaveCopyAs(string FileName, PpSaveAsFileType FileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState EmbedTrueTypeFonts = MsoTriState.msoTriStateMixed);
        void RemoveDocumentInformation(PpRemoveDocInfoType Type);
        Master TitleMaster { get; }
        MsoTriState HasTitleMaster { get; }
        MsoTriState ReadOnly { get; }
        bool HasHandoutMaster { get; }
    }
}
