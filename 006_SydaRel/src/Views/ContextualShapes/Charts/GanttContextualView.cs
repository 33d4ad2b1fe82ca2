/*
 * Shows a contextual window for a Gantt chart shape, placed at the shape's top-left screen
 * position, with a dates-selection control built in code as its content. On each PowerPoint
 * selection change, the view model's MustClose decides whether the window closes.
 */
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Views.Contextual;
using ZaltaVan.Views.Library.Charts.Contextual;
using SydaRel.ViewModels.ContextualShapes.Charts;
using PuCommon.Model.Screens;
using PuTranslations.Properties;
using SydaRel.Model.COM.Extensions;

namespace SydaRel.Views.ContextualShapes.Charts
{
	public class GanttContextualView : PptBaseWindowContextual
	{
		private readonly GanttContextualViewModel _viewModel;

		internal GanttContextualView(Shape shape, IMessenger messenger, IScreenService screenService, GanttContextualViewModel viewModel) :
			base(messenger)
		{
			_viewModel = viewModel;
			ViewModel = _viewModel;

			var position = shape.GetTopLeftAbsolutePosition(screenService);
			Initialize(position);
			Content = new GanttDatesSelectionControl(_viewModel);
			SizeToContent = SizeToContent.WidthAndHeight;
			DataContext = _viewModel;
			// Close is filled only when the view model has none, so an already assigned handler is
			// kept; this window hands over TryClose rather than Close.
			if (_viewModel.Close == null) _viewModel.Close = TryClose;
		}

		protected override bool MustClose(Selection selection)
		{
			return _viewModel.MustClose(selection);
		}

		protected override string PuTitle => Translations.GANTT_CONTEXTUAL_VIEW;
	}
}
