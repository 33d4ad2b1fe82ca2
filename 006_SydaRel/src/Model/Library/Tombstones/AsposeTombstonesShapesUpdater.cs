/*
 * Writes one header value into a tombstone shape: text headers set the shape's text, while image
 * headers clear the text and set a picture fill. The picture file is looked up by file name under
 * the images folder, resized to fit the original box and centered in it. Depending on the editing
 * mode, that box is the shape's current geometry or geometry cached per header and layout.
 */
using PuSize = ZaltaVan.Model.PuSize;
using Aspose.Slides;
using ZaltaVan.Model.Library.Filters;
using PuCommon.Model.Helpers;
using System;
using System.IO;

namespace SydaRel.Model.Library.Tombstones
{
	internal static class AsposeTombstonesShapesUpdater
	{
		public static void UpdateShapeContent(IShape shape, Header header, string displayValue, TombstonesUpdateContext context)
		{
			switch(header)
			{
				case ImageHeader:
					SetText(shape, string.Empty);
					UpdateImage(shape, header.DisplayName, displayValue, context);
					break;
				default:
					SetText(shape, displayValue);
					break;
			}
		}

		private static void UpdateImage(IShape shape, string headerName, string displayValue, TombstonesUpdateContext context)
		{
			PuImageData initialValue = GetOrCreateImageData(shape, headerName, context);

			// Only the file name is kept, so the value is matched anywhere under the images folder
			// no matter which directory it came from.
			string filenameOnly = Path.GetFileName(displayValue);
			if(!FileSystemSearchHelper.TryGetFileInAllDirectories(context.ImagesFolder, filenameOnly, out string matchingFile))
			{
				shape.FillFormat.FillType = FillType.NoFill;
				return;
			}

			byte[] bytes = File.ReadAllBytes(matchingFile);
			IPPImage image = shape.Presentation.Images.AddImage(bytes);

			// A missing file and an image with zero width or height are handled the same way: the
			// shape is left without a fill.
			if(image.Width == 0 || image.Height == 0)
			{
				shape.FillFormat.FillType = FillType.NoFill;
				return;
			}

			PuSize imageSize = new(initialValue.Width, initialValue.Height);
			imageSize.SetPreviewSize(image.Width, image.Height);

			// The size is also capped at the image's pixel size, so small pictures are not
			// enlarged. The result is then centered: with a box at Left 50 and Width 100 and a
			// shape width of 60, X becomes 50 + 20 = 70.
			shape.Width = Math.Min(imageSize.Width, image.Width);
			shape.Height = Math.Min(imageSize.Height, image.Height);
			shape.X = initialValue.Left + ((initialValue.Width - shape.Width) / 2f);
			shape.Y = initialValue.Top + ((initialValue.Height - shape.Height) / 2f);

			shape.FillFormat.FillType = FillType.Picture;
			shape.FillFormat.PictureFillFormat.PictureFillMode = PictureFillMode.Stretch;
			shape.FillFormat.PictureFillFormat.Picture.Image = image;
		}

		private static PuImageData GetOrCreateImageData(IShape shape, string headerName, TombstonesUpdateContext context)
		{
			// In these modes the shape is a fresh copy, so its current geometry is the original
			// box.
			if(context.Mode is TombstonesEditingMode.InsertTombstone or
			   TombstonesEditingMode.UpdateTombstonePreview)
			{
				return new PuImageData(shape.X, shape.Y, shape.Width, shape.Height);
			}

			// Layout previews resize the same shape on every update; caching the first geometry
			// per header and layout keeps later updates centered on the original box rather than
			// the shrunken one. With a null dictionary nothing is cached.
			string fullHeaderName = $"{headerName}_{context.LayoutIndex}";
			if(context.InitialShapePositions == null ||
			   !context.InitialShapePositions.TryGetValue(fullHeaderName, out PuImageData initialValue))
			{
				initialValue = new PuImageData(shape.X, shape.Y, shape.Width, shape.Height);
				if(context.InitialShapePositions is not null)
				{
					context.InitialShapePositions[fullHeaderName] = initialValue;
				}
			}

			return initialValue;
		}

		private static void SetText(IShape shape, string text)
		{
			// Shapes that aren't auto shapes with a text frame are left unchanged.
			if(shape is IAutoShape autoShape && autoShape.TextFrame != null)
			{
				autoShape.TextFrame.Text = text;
			}
		}
	}
}
