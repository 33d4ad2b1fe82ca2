/*
 * Wraps a PowerPoint presentation: names and paths, slides and slide size, masters, windows, tags,
 * saving and closing, and disposal through IDisposable. It is declared partial, so other
 * declarations may add members.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Vbe.Interop;

namespace ZaltaVan.Model.Interfaces {
	public partial interface IPresentationPpt : IDisposable {
		string FullName { get; }

		string Name { get; }

		string Path { get; }

		Slides Slides { get; }

		float SlideWidth { get; set; }

		float SlideHeight { get; set; }

		MsoOrientation SlideOrientation { get; set; }

		PpSlideSizeType SlideSize { get; set; }

		SectionProperties SectionProperties { get; }

		Designs Designs { get; }

		IApplicationPpt Application { get; }

		Master SlideMaster { get; }

		Master HandoutMaster { get; }

		string Password { get; set; }

		PrintOptions PrintOptions { get; }

		VBProject VBProject { get; }

		MsoLanguageID DefaultLanguageID { get; set; }

		object BuiltInDocumentProperties { get; }

		bool ReadOnlyRecommended { get; }

		bool AutoSaveOn { get; set; }

		/// <summary>
		/// Both save methods share the same defaults: the default file format and a mixed tri-state
		/// for font embedding.
		/// </summary>
		void SaveCopyAs(string filePath, PpSaveAsFileType fileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState embedTrueTypeFont = MsoTriState.msoTriStateMixed);

		void SaveAs(string filePath, PpSaveAsFileType fileFormat = PpSaveAsFileType.ppSaveAsDefault, MsoTriState embedTrueTypeFont = MsoTriState.msoTriStateMixed);

		void Save();

		void Close();

		/// <summary>
		/// Window indexes default to 1, the first window in Office's one-based collections, here
		/// and in GetDocumentWindowHandle and GotoSlide.
		/// </summary>
		void ActivateDocumentWindow(int windowIndex = 1);

		bool HasDocumentWindow();

		int GetDocumentWindowHandle(int windowIndex = 1);

		void GotoSlide(int slideIndex, int windowIndex = 1);

		/// <summary>
		/// Tags are name-value strings stored on the presentation; HasTag lets a caller check
		/// before calling GetTag.
		/// </summary>
		bool HasTag(string tagName);

		string GetTag(string tagName);

		void AddTag(string tagName, string value);

		void DeleteTag(string tagName);

		void RemoveDocumentInformation(PpRemoveDocInfoType infoType);

		void SetUndoText(string text);

		DocumentWindows Windows { get; }

		bool IsClosed { get; }

		CommandBars CommandBars { get; }
	}
}
