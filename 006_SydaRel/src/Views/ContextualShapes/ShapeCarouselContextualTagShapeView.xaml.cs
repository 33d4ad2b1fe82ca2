/*
 * Opens a shape-carousel contextual window at a tag shape's top-left corner and binds it to a view
 * model initialized with a PptShape wrapper. Selection changes are passed to the view model, which
 * decides whether the window closes.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.COM.Extensions;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon.Model.Screens;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.ContextualShapes
{
	public partial class ShapeCarouselContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
	{
		private readonly ShapeCarouselContextualTagShapeViewModel _viewModel;

		internal ShapeCarouselContextualTagShapeView(Shape shape, IMessenger messenger, IScreenService screenService, IOfficeUndoService officeUndoService,
			IOfficeColorManager officeColorManager, ShapeCarouselContextualTagShapeViewModel viewModel) : base(messenger)
		{
			_viewModel = viewModel;

			PptViewModel = _viewModel;
			DoInitialize(shape, screenService);
			// Runs after DoInitialize, so the wrapper is built over a shape whose migration has
			// already been applied.
			_viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

			InitializeComponent();
			DataContext = _viewModel;
			// A Close handler already set on the view model is left in place.
			if (_viewModel.Close == null) _viewModel.Close = Close;
		}

		protected override bool MustClose(Selection selection)
		{
			return _viewModel.MustClose(selection);
		}

		protected override string PuTitle => Translations.SHAPE_CAROUSEL;
	}
}
