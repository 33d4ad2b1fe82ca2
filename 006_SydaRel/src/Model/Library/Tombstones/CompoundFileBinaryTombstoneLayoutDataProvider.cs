/*
 * Reads, through the running PowerPoint application, which header names each tombstone layout
 * slide uses. The file is opened in the constructor and must be closed with Close. Keys are
 * 1-based slide numbers, and each value is the set of names of the shapes inside tombstone groups
 * on that slide.
 */
using ZaltaVan.Model.Office;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.Library.Tombstones
{
	/// <summary>
	/// Use the Interop since Aspose isn't able to open OLE files (.ppt tombstones)
	/// </summary>
	internal partial class CompoundFileBinaryTombstoneLayoutDataProvider : ITombstoneLayoutDataProvider
	{
		private ZaltaVan.Model.Interfaces.IPresentationPpt _presentation;

		public CompoundFileBinaryTombstoneLayoutDataProvider(string pptTombstoneLocalPath)
		{
			IPptApplication pptApplication = OfficeApplicationHandlerFactory.GetActivePowerPointApplication();
			_presentation = pptApplication.OpenPresentation(pptTombstoneLocalPath);
		}

		public Dictionary<int, IEnumerable<string>> GetHeaderNamesPerSlide()
		{
			Dictionary<int, IEnumerable<string>> headers = new();
			// PowerPoint slide collections are 1-based, so both the loop and the dictionary keys
			// start at 1.
			for(int i = 1; i <= _presentation.Slides.Count; i++)
			{
				headers[i] = GetHeaderNamesForSlide(i);
			}

			return headers;
		}

		public void Close() => _presentation.Close();

		private HashSet<string> GetHeaderNamesForSlide(int slideNumber)
		{
			HashSet<string> slideHeaderNames = new();
			foreach(Shape shape in _presentation.Slides[slideNumber].Shapes.Cast<Shape>()
				                       .Where(s => TombstonesGeneralHelper.IsTombstoneShape(s.Name)))
			{
				// Tombstone shapes that aren't groups add no names. The HashSet drops a name
				// repeated across several tombstones.
				if(shape.IsGroup())
				{
					foreach(Shape shapeInGroup in shape.GroupItems)
					{
						slideHeaderNames.Add(shapeInGroup.Name);
					}
				}
			}

			return slideHeaderNames;
		}
	}
}
