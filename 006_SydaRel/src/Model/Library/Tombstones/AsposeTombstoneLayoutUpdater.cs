/*
 * Fills PowerPoint tombstone layouts with header values and turns them into preview images or into
 * a slide inserted into the user's presentation. Open loads the layout file and must be called
 * first; NextSlide or GoToSlide then picks the current slide and caches its tombstone shapes
 * sorted top-to-bottom, then left-to-right. The update methods rewrite the named children of one
 * cached tombstone through AsposeTombstonesShapesUpdater, sharing _initialShapePositions so that
 * image placement starts from the first-seen geometry. For insertion, the current slide is cloned
 * into a temporary pptx, filled, trimmed to the number of tombstones requested, and inserted into
 * the active presentation through the COM wrapper.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using MeasureUnitsHelper = ZaltaVan.Model.Helpers.MeasureUnitsHelper;
using Aspose.Slides;
using Aspose.Slides.Export;
using ZaltaVan.Model.Library.Filters;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Library.Tombstones;
using PuCommon.Model.Coloring;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Pattern;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SydaRel.Model.Library.Tombstones
{
	internal class AsposeTombstoneLayoutUpdater : ITombstoneLayoutUpdater, IDisposable
	{
		/// <summary>
		/// Keyed by "{header}_{layoutIndex}"; it lives as long as this updater and is shared by
		/// every update context it creates.
		/// </summary>
		private readonly Dictionary<string, PuImageData> _initialShapePositions = new();

		private ISlide _currentSlide;

		/// <summary>
		/// After NextSlide this holds the 1-based number of the current slide, which is also used
		/// as the layout index and cache key.
		/// </summary>
		private int _currentSlideIndex;

		private Presentation _presentation;

		private List<uint> _slideIds;

		/// <summary>
		/// Supplied by the caller in Open and filled in by CreatePresentationWithSlideToInsert, so
		/// the caller's dictionary is changed too.
		/// </summary>
		private Dictionary<int, int> _tombstonesCountPerLayoutSlides;

		private List<IShape> _tombstoneShapes;

		public void Dispose() => _presentation?.Dispose();

		/// <summary>
		/// Returns false and logs the error when the file can't be loaded; the other members assume
		/// a successful Open.
		/// </summary>
		public bool Open(string filePath, Dictionary<int, int> tombstonesCountPerLayoutSlides)
		{
			try
			{
				_presentation = new Presentation(filePath);
				_slideIds = _presentation.Slides.Select(x => x.SlideId).ToList();
				_currentSlideIndex = 0;
				_tombstonesCountPerLayoutSlides = tombstonesCountPerLayoutSlides;
				_tombstoneShapes = new List<IShape>();

				return true;
			}
			catch(Exception e)
			{
				LogHelper.Error(e);

				return false;
			}
		}

		public bool NextSlide()
		{
			if(_currentSlideIndex >= _slideIds.Count)
			{
				return false;
			}

			// The index is read before it is incremented, so slide 0 is loaded first and the field
			// then holds 1.
			_currentSlide = _presentation.Slides[_currentSlideIndex];
			_currentSlideIndex++;
			_tombstoneShapes = GetTombstoneInCurrentSlide();

			return true;
		}

		/// <summary>
		/// slideIndex is 1-based: GoToSlide(3) sets the index to 2, NextSlide loads Slides[2], and
		/// the index ends at 3.
		/// </summary>
		public void GoToSlide(int slideIndex)
		{
			_currentSlideIndex = slideIndex - 1;
			NextSlide();
		}

		/// <summary>
		/// Counts every shape with a tombstone name, including ones that are not groups.
		/// </summary>
		public int GetTombstonesCountInCurrentSlide() => _currentSlide.Shapes.Count(x => TombstonesGeneralHelper.IsTombstoneShape(x.Name));

		public void UpdateShapeForLayouts(Header header, string displayValue, TombstonesSettings tombstonesSettings, int shapeIndex) =>
			UpdateShapeCore(header, displayValue, _currentSlideIndex, tombstonesSettings, shapeIndex, TombstonesEditingMode.UpdateLayoutPreview);

		public void UpdateShape(Header header, int layoutIndex, string displayValue, TombstonesSettings tombstonesSettings) =>
			UpdateShapeCore(header, displayValue, layoutIndex, tombstonesSettings, 0, TombstonesEditingMode.UpdateTombstonePreview);

		public void ExportCurrentSlideTombstoneShapeToImage(string imagePath, int widthMax, int widthMin, int heightMax, float zoom)
		{
			List<IShape> tombstoneShapes = _tombstoneShapes;
			if(tombstoneShapes.Count == 0)
			{
				return;
			}

			// Because of the Y-then-X sort, this is the top-left tombstone on the slide.
			IShape shape = tombstoneShapes[0];
			if(shape == null)
			{
				return;
			}

			// If the tombstone has no fill, a temporary clone with a background rectangle is
			// rendered instead, so the image doesn't come out transparent.
			Result<IShape> resultShape = GetShapeWithAddedBackgroundIfNeeded(shape);
			try
			{
				IShape currentShape = resultShape.IsSuccess ? resultShape.Value : shape;
				SizeF sizeInPoints = TombstonesSizeCalculator.ComputeSizeInPoints(currentShape.Width, currentShape.Height, widthMin, widthMax, heightMax, zoom);
				// The scale is the ratio of target size to current size in points, passed through
				// PointsToPixel before it goes to GetImage.
				float scaleX = (float) MeasureUnitsHelper.PointsToPixel(sizeInPoints.Width / currentShape.Width);
				float scaleY = (float) MeasureUnitsHelper.PointsToPixel(sizeInPoints.Height / currentShape.Height);

				using IImage image = currentShape.GetImage(ShapeThumbnailBounds.Shape, scaleX, scaleY);
				image.Save(imagePath, ImageFormat.Png);
			}
			finally
			{
				// The clone was added to the real slide, so it is removed even when rendering
				// throws.
				if(resultShape.IsSuccess)
				{
					_currentSlide.Shapes.Remove(resultShape.Value);
				}
			}
		}

		public void ExportCurrentLayoutSlideToImage(string previewImagePath)
		{
			_currentSlide.GetImage(1f, 1f).Save(previewImagePath, ImageFormat.Png);
		}

		public List<int> InsertTombstonesSlideInCurrentPresentation(
			IPptPresentation activePresentation,
			List<int> tombstoneIndexes,
			TombstonesSettings tombstonesSettings,
			string tombstonesImagesFolder,
			int slideIndex,
			ISlideHelper slideHelper)
		{
			// The filled slide goes through a temporary file because the COM wrapper inserts
			// slides from a file; the finally block deletes it on both success and failure.
			string tempFile = TempFileHelper.GetTempFile();
			try
			{
				List<int> insertedShapes = CreatePresentationWithSlideToInsert(tempFile, tombstoneIndexes, tombstonesSettings, tombstonesImagesFolder);
				InsertSlide(tempFile, activePresentation, slideIndex);

				return insertedShapes;
			}
			catch(Exception e)
			{
				LogHelper.Error(e);

				// An empty list tells the caller that no tombstone was inserted.
				return new List<int>();
			}
			finally
			{
				FileHelper.Delete(tempFile);
			}
		}

		private void UpdateShapeCore(Header header, string displayValue, int layoutIndex, TombstonesSettings tombstonesSettings, int shapeIndex, TombstonesEditingMode mode)
		{
			List<IShape> tombstoneShapes = _tombstoneShapes;
			// An index past the cached tombstones does nothing, e.g. shapeIndex 2 on a slide with
			// two tombstones.
			if(shapeIndex >= tombstoneShapes.Count)
			{
				return;
			}

			TombstonesUpdateContext context = new TombstonesUpdateContext(
				layoutIndex,
				tombstonesSettings.SharedTombstone.PptTombstone.TombstonesImageFolder,
				_initialShapePositions,
				mode);

			UpdateTargetShapes(tombstoneShapes[shapeIndex], header, displayValue, context);
		}

		private static void UpdateTargetShapes(IShape rootShape, Header header, string displayValue, TombstonesUpdateContext context)
		{
			foreach(IShape targetShape in FindTargetShapes(rootShape, header.DisplayName))
			{
				AsposeTombstonesShapesUpdater.UpdateShapeContent(targetShape, header, displayValue, context);
			}
		}

		/// <summary>
		/// When the root's own name matches, only the root is returned; otherwise only direct
		/// children of a group are searched, not nested groups. Names are compared
		/// case-insensitively.
		/// </summary>
		private static IEnumerable<IShape> FindTargetShapes(IShape parent, string name)
		{
			if(string.Equals(parent.Name, name, StringComparison.OrdinalIgnoreCase))
			{
				yield return parent;
				yield break;
			}

			if(parent is not IGroupShape group)
			{
				yield break;
			}

			foreach(IShape shape in group.Shapes.Where(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)))
			{
				yield return shape;
			}
		}

		private List<IShape> GetTombstoneInCurrentSlide() =>
			[.. _currentSlide.Shapes.Where(x => TombstonesGeneralHelper.IsTombstoneShape(x.Name)).OrderBy(s => s.Y).ThenBy(s => s.X)];

		private List<int> CreatePresentationWithSlideToInsert(
			string tempFilePath,
			List<int> tombstoneIndexes,
			TombstonesSettings tombstonesSettings,
			string tombstonesImagesFolder)
		{
			// The count is computed once per slide number and then reused from the shared
			// dictionary.
			if(!_tombstonesCountPerLayoutSlides.TryGetValue(_currentSlideIndex, out int shapesCount))
			{
				shapesCount = GetTombstonesCountInCurrentSlide();
				_tombstonesCountPerLayoutSlides[_currentSlideIndex] = shapesCount;
			}

			using Presentation tempPresentation = CreatePresentationWithCurrentSlide();
			ISlide slide = tempPresentation.Slides.First();

			// Sorting by (Y, X) matches the order of GetTombstoneInCurrentSlide, so the i-th
			// tombstone index fills the i-th group from the top.
			GroupShape[] sortedShapes = GetTombstoneGroupShapes(slide)
				.OrderBy(GetPosition)
				.ToArray();
			List<int> insertedIndexes = UpdateShapes(slide, sortedShapes, shapesCount, tombstoneIndexes, tombstonesSettings, tombstonesImagesFolder);

			tempPresentation.Save(tempFilePath, SaveFormat.Pptx);

			return insertedIndexes;
		}

		private Presentation CreatePresentationWithCurrentSlide()
		{
			Presentation presentation = new();
			// The size is copied with DoNotScale and before the clone is added, so the cloned
			// shapes keep their coordinates on a slide of the same dimensions.
			presentation.SlideSize.SetSize(
				_presentation.SlideSize.Size.Width,
				_presentation.SlideSize.Size.Height,
				SlideSizeScaleType.DoNotScale);
			presentation.SlideSize.Orientation = _presentation.SlideSize.Orientation;
			// A new Presentation starts with one empty slide; removing it leaves the clone as the
			// only slide.
			presentation.Slides.RemoveAt(0);
			presentation.Slides.AddClone(_currentSlide);

			return presentation;
		}

		private static IEnumerable<GroupShape> GetTombstoneGroupShapes(ISlide slide)
		{
			foreach(IShape shape in slide.Shapes)
			{
				if(shape is GroupShape groupShape &&
				   TombstonesGeneralHelper.IsTombstoneShape(groupShape.Name))
				{
					yield return groupShape;
				}
			}
		}

		private static (double, double) GetPosition(GroupShape groupShape) => (groupShape.Y, groupShape.X);

		private List<int> UpdateShapes(
			ISlide slide,
			GroupShape[] sortedShapes,
			int shapesCount,
			List<int> tombstoneIndexes,
			TombstonesSettings tombstonesSettings,
			string tombstonesImagesFolder)
		{
			List<int> insertedIndexes = new();
			// Fills min(tombstoneIndexes.Count, shapesCount, sortedShapes.Length) groups, one data
			// row per group.
			for(int i = 0; i < tombstoneIndexes.Count && i < shapesCount && i < sortedShapes.Length; i++)
			{
				int tombstoneIndex = tombstoneIndexes[i];
				GroupShape groupShape = sortedShapes[i];
				TombstonesUpdateContext context = new(_currentSlideIndex, tombstonesImagesFolder, _initialShapePositions, Mode: TombstonesEditingMode.InsertTombstone);

				foreach(Header header in tombstonesSettings.Headers.Values)
				{
					// tombstoneIndex selects the row in each header's data, so every header must
					// hold an entry at that index.
					FilterValue data = header.Data[tombstoneIndex];
					UpdateTargetShapes(groupShape, header, data.DisplayValue, context);
				}

				insertedIndexes.Add(tombstoneIndex);
			}

			// Removes the unused groups from the end. With shapesCount 4 and two indexes, i runs 3
			// then 2, so groups 0 and 1 remain. Going downward keeps the earlier array positions
			// unaffected.
			for(int i = shapesCount - 1; i > tombstoneIndexes.Count - 1; i--)
			{
				if(i < sortedShapes.Length)
				{
					slide.Shapes.Remove(sortedShapes[i]);
				}
			}

			return insertedIndexes;
		}

		private static void InsertSlide(string tempFile, IPptPresentation activePresentation, int slideIndex)
		{
			// Inserts the temporary file's first and only slide after position slideIndex, so the
			// new slide is read at slideIndex + 1.
			activePresentation.Slides.InsertFromFile(tempFile, slideIndex, 1, 1);
			activePresentation.Slides[slideIndex + 1].Tags.Add("POWER_USER_TOMBSTONE_INSERTED", "POWER_USER_TOMBSTONE_INSERTED");
		}

		private static Result<IShape> GetShapeWithAddedBackgroundIfNeeded(IShape tombstone)
		{
			if(tombstone.FillFormat.FillType != FillType.NotDefined)
			{
				// A defined fill means no background is needed; the failed result makes the caller
				// render the original shape.
				return Error.None();
			}

			try
			{
				// The cast expects the tombstone to be a group; if it isn't, the exception is
				// logged and returned as a failed result.
				IGroupShape groupShape = (IGroupShape) tombstone.Slide.Shapes.AddClone(tombstone);
				IAutoShape newShape = groupShape.Shapes.AddAutoShape(ShapeType.Rectangle, groupShape.X, groupShape.Y, groupShape.Width, groupShape.Height);
				newShape.FillFormat.FillType = FillType.Solid;
				newShape.FillFormat.SolidFillColor.Color = GetBackgroundSolidColor(groupShape);
				newShape.LineFormat.FillFormat.FillType = FillType.NoFill;
				// Moving the rectangle to index 0 puts it behind the group's other shapes.
				groupShape.Shapes.Reorder(0, newShape);

				return Result.Success<IShape>(groupShape);
			}
			catch(Exception e)
			{
				LogHelper.Error(e);
				return e;
			}
		}

		/// <summary>
		/// Tries the slide background, then its layout, then its master, taking the first solid
		/// fill, and falls back to white.
		/// </summary>
		private static Color GetBackgroundSolidColor(IShape shape)
		{
			if(shape.Slide.Background.FillFormat.FillType == FillType.Solid)
			{
				return shape.Slide.Background.FillFormat.SolidFillColor.Color;
			}

			if(shape.Slide is ISlide pptSlide)
			{
				if(pptSlide.LayoutSlide.Background.FillFormat.FillType == FillType.Solid)
				{
					return pptSlide.LayoutSlide.Background.FillFormat.SolidFillColor.Color;
				}

				if(pptSlide.LayoutSlide.MasterSlide.Background.FillFormat.FillType == FillType.Solid)
				{
					return pptSlide.LayoutSlide.MasterSlide.Background.FillFormat.SolidFillColor.Color;
				}
			}

			return ColorHelper.WhiteColor.Color;
		}
	}
}
