/*
 * Places a tag-shape window at the shape's top-left screen position, then runs the view model's
 * migration for that shape. PptViewModel must already be set when this runs.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.COM.Extensions;
using PuCommon.Model.Screens;

namespace SydaRel.Views.ContextualShapes
{
	public abstract class PptBaseWindowTopLeftContextualTagShape : PptBaseWindowContextualTagShape
	{
		protected PptBaseWindowTopLeftContextualTagShape(IMessenger messenger) : base(messenger)
		{
		}

		protected void DoInitialize(Shape shape, IScreenService screenService)
		{
			var position = shape.GetTopLeftAbsolutePosition(screenService);
			Initialize(position);
			PptViewModel.PerformMigrationIfNeeded(shape);
		}
	}
}
