/*
 * Opens a contextual window for a Harvey tag shape at its top-left corner and gives the view model
 * a PptShape wrapper of the shape. On every selection change, the view model decides whether the
 * window closes.
 */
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
	public partial class HarveyContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
	{
		private readonly HarveyContextualTagShapeViewModel _viewModel;

		internal HarveyContextualTagShapeView(Shape shape, IMessenger messenger, IScreenService screenService, IOfficeUndoService officeUndoService,
			IOfficeColorManager officeColorManager, HarveyContextualTagShapeViewModel viewModel) : base(messenger)
		{
			_viewModel = viewModel;
			PptViewModel = _viewModel;
			// PptViewModel must be set first, because DoInitialize calls PerformMigrationIfNeeded
			// through it.
			DoInitialize(shape, screenService);
			_viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

			InitializeComponent();
			DataContext = _viewModel;
			// Keeps any Close handler the view model already has.
			if (_viewModel.Close == null) _viewModel.Close = Close;
		}

		protected override bool MustClose(Selection selection)
		{
			return _viewModel.MustClose(selection);
		}

		protected override string PuTitle => Translations.HARVEY_CONTEXTUAL_VIEW;
	}
}
