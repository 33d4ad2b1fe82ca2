/*
 * Opens a sphere contextual window at a tag shape's top-left corner. Its view model reads the
 * shape through a PptShape wrapper and decides on each selection change whether the window closes.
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
	public partial class SphereContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
	{
		private readonly SphereContextualTagShapeViewModel _viewModel;

		internal SphereContextualTagShapeView(Shape shape, IMessenger messenger, IScreenService screenService, IOfficeUndoService officeUndoService,
			IOfficeColorManager officeColorManager, SphereContextualTagShapeViewModel viewModel) : base(messenger)
		{
			_viewModel = viewModel;
			// Set before DoInitialize, which calls PerformMigrationIfNeeded through PptViewModel
			// and would otherwise find null.
			PptViewModel = _viewModel;
			DoInitialize(shape, screenService);
			_viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

			InitializeComponent();
			DataContext = _viewModel;
			// Assigned only when the view model has no Close handler yet.
			if (_viewModel.Close == null) _viewModel.Close = Close;
		}

		protected override bool MustClose(Selection selection)
		{
			return _viewModel.MustClose(selection);
		}

		protected override string PuTitle => Translations.SPHERE_CONTEXTUAL_VIEW;
	}
}
