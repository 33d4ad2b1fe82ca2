/*
 * Opens a traffic-lights contextual window at a tag shape's top-left corner and binds it to a view
 * model that works on a PptShape wrapper of the shape. On every PowerPoint selection change, the
 * view model decides whether the window closes.
 */
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Views.Contextual;
using SydaRel.ViewModels.ContextualShapes;
using PuCommon.Model.Screens;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using SydaRel.Model.COM.Extensions;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.ContextualShapes
{
	public partial class TrafficLightsContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
	{
		private readonly TrafficLightsContextualTagShapeViewModel _viewModel;

		internal TrafficLightsContextualTagShapeView(Shape shape, IMessenger messenger, IScreenService screenService, IOfficeUndoService officeUndoService,
			IOfficeColorManager officeColorManager, TrafficLightsContextualTagShapeViewModel viewModel) : base(messenger)
		{
			_viewModel = viewModel;
			// Must come before DoInitialize, which reaches the view model through PptViewModel for
			// the migration.
			PptViewModel = _viewModel;
			// Positions the window and runs the migration before the view model is initialized.
			DoInitialize(shape, screenService);
			// Initialized after the migration, so the view model reads the shape in its migrated
			// state.
			_viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

			InitializeComponent();
			DataContext = _viewModel;
			// A Close handler the view model already holds is kept.
			if (_viewModel.Close == null) _viewModel.Close = Close;
		}

		protected override bool MustClose(Selection selection)
		{
			return _viewModel.MustClose(selection);
		}

		protected override string PuTitle => Translations.TRAFFIC_LIGHTS_CONTEXTUAL_VIEW;
	}
}
