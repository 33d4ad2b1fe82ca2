/*
 * Places a multiple-shape contextual window at a point built from the smallest left and the
 * smallest top across all shapes in a range.
 */
using GalaSoft.MvvmLight.Messaging;
using SydaRel.Model.Screens;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;

using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using ShapeRange = Microsoft.Office.Interop.PowerPoint.ShapeRange;

namespace SydaRel.Views.ContextualShapes
{
	public abstract class PptBaseWindowContextualMultipleShape : PptBaseWindowContextual
	{
		protected PptBaseWindowContextualMultipleShape(IMessenger messenger) : base(messenger)
		{
		}

		protected void DoInitialize(ShapeRange shapeRange, IScreenService screenService)
		{
			PuPoint position = GetTopLeftShape(shapeRange, screenService);
			Initialize(position);
		}

		private static PuPoint GetTopLeftShape(ShapeRange shapeRange, IScreenService screenService)
		{
			float minLeft = float.MaxValue;
			float minTop = float.MaxValue;

			// Left and top are minimized separately, so shapes at (10, 50) and (30, 20) give (10,
			// 20), which need not be any one shape's corner. An empty range leaves both values at
			// float.MaxValue.
			foreach (Shape curShape in shapeRange)
			{
				if (curShape.Left < minLeft) minLeft = curShape.Left;
				if (curShape.Top < minTop) minTop = curShape.Top;
			}

			return PptScreenPoint.GetAbsolutePosition(minLeft, minTop, screenService);
		}
	}
}
