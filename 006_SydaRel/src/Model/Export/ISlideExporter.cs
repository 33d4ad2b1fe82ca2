/*
 * Exports slides to image files, either one slide by index or many from descriptions, raising an
 * event per image; it is disposable once exporting ends.
 */
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Enums;

namespace SydaRel.Model.Export
{
	interface ISlideExporter : IDisposable
	{
		OfficeDocumentOpenStatus Export(int slideIndex, string imageFilePath);
		OfficeDocumentOpenStatus Export(IEnumerable<SlideExportDescription> slideDescriptions, out int lastExportedSlideNumber);
		event EventHandler<ImageExportedEventArgs> FileExportedEventHandler;
	}
}
