/*
 * Exposes a Word shape's 3-D bevel, aspect-ratio lock, text-frame, alternative-text and
 * paragraph-alignment settings as properties. Getters read from the shape or from the format
 * object a helper returns. Each setter first calls _undoService.SaveState() and only then writes
 * the new value.
 */
namespace CalreNix.Model.COM
{
	using Microsoft.Office.Core;
	using Microsoft.Office.Interop.Word;
	using ZaltaVan.Model;
	using ZaltaVan.Model.Interfaces.Services;
	using PuOfficeComWrapper.Office;

	public partial class WordShapeDynamic : IOfficeShape
	{
		public float ThreeDBevelTopDepth
		{
			get
			{
				return GetThreeDFormat().BevelTopDepth;
			}
			set
			{
				// The save comes before the assignment so the recorded state still holds the
				// previous value.
				_undoService.SaveState();
				GetThreeDFormat().BevelTopDepth = value;
			}
		}

		public float ThreeDBevelTopInset
		{
			get
			{
				return GetThreeDFormat().BevelTopInset;
			}
			set
			{
				_undoService.SaveState();
				GetThreeDFormat().BevelTopInset = value;
			}
		}

		public MsoTriState LockAspectRatio
		{
			get
			{
				return _shape.LockAspectRatio;
			}
			set
			{
				_undoService.SaveState();
				_shape.LockAspectRatio = value;
			}
		}

		public MsoTriState WordWrap
		{
			get
			{
				// The text frame stores WordWrap as an int, so the helper converts between int and
				// MsoTriState in both directions.
				return WordMsoTriStateHelper.IntToMsoTriState(GetTextFrame2().WordWrap);
			}
			set
			{
				_undoService.SaveState();
				GetTextFrame2().WordWrap = WordMsoTriStateHelper.MsoTriStateToInt(value);
			}
		}

		public MsoAutoSize AutoSize
		{
			get
			{
				return GetTextFrame2().AutoSize;
			}
			set
			{
				_undoService.SaveState();
				GetTextFrame2().AutoSize = value;
			}
		}

		/// <summary>
		/// This goes through the older text frame from GetTextFrame, unlike AutoSize, which uses
		/// GetTextFrame2.
		/// </summary>
		public object TextFrameAutoSize
		{
			get
			{
				return GetTextFrame().AutoSize;
			}
			set
			{
				_undoService.SaveState();
				// The unboxing cast needs value to be a boxed int; any other type, or null, throws
				// at runtime.
				GetTextFrame().AutoSize = (int)value;
			}
		}

		public string AlternativeText
		{
			get
			{
				return _shape.AlternativeText;
			}
			set
			{
				_undoService.SaveState();
				_shape.AlternativeText = value;
			}
		}

		public MsoParagraphAlignment ParagraphFormatAlignment2
		{
			get
			{
				return GetTextRange2().ParagraphFormat.Alignment;
			}
			set
			{
				_undoService.SaveState();
				GetTextRange2().ParagraphFormat.Alignment = value;
			}
		}
	}
}
