/*
 * Tag-shape window anchored at the shape's top-right corner instead, with its own window style and
 * an empty post-initialization step.
 */
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.COM.Extensions;
using PuCommon.Model.Screens;

namespace SydaRel.Views.ContextualShapes
{
	public abstract class PptBaseWindowTopRightContextualTagShape : PptBaseWindowContextualTagShape
	{

		protected PptBaseWindowTopRightContextualTagShape(IMessenger messenger) : base(messenger)
		{
		}

		protected void DoInitialize(Shape shape, IScreenService screenService)
		{
			var position = shape.GetTopRightAbsolutePosition(screenService);
			Initialize(position);
			PptViewModel.PerformMigrationIfNeeded(shape);
		}

		public override void AddStyle()
		{
			// FindResource throws when the key is missing, and the as cast yields null if the
			// resource is not a Style.
			Style = FindResource("TopRightContextualShapeWindowStyle") as Style;
		}

		public override void PostInitialize()
		{
		}
		
	}
}
