/*
 * Opens a thermometer contextual window for a tag shape, placed at its top-left corner.
 * Construction sets the view model, positions the window and runs the migration, initializes the
 * view model with a PptShape wrapper, then loads the XAML and binds it.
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
	public partial class ThermometerContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
	{
		private readonly ThermometerContextualTagShapeViewModel _viewModel;

		internal ThermometerContextualTagShapeView(Shape shape, IMessenger messenger, IScreenService screenService, IOfficeUndoService officeUndoService,
			IOfficeColorManager officeColorManager, ThermometerContextualTagShapeViewModel viewModel) : base(messenger)
		{
			_viewModel = viewModel;
			PptViewModel = _viewModel;
			DoInitialize(shape, screenService);
			_viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

			InitializeComponent();
			DataContext = _viewModel;
			if (_viewModel.Close == null) _viewModel.Close = Close;
		}

		protected override bool MustClose(Selection selection)
		{
			// The view model decides from the new selection whether to close; the base class skips
			// this call once while DynamicOrganizeProcessing is set.
			return _viewModel.MustClose(selection);
		}

		protected override string PuTitle => Translations.THERMOMETER_CONTEXTUAL_VIEW;
	}
}
