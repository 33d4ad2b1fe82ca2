/*
 * Opens a rating contextual window at a tag shape's top-left corner and gives its view model a
 * PptShape wrapper of the shape. It closes when the view model's MustClose says so on a selection
 * change.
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
	public partial class RatingContextualTagShapeView : PptBaseWindowTopLeftContextualTagShape
	{
		private readonly RatingContextualTagShapeViewModel _viewModel;

		internal RatingContextualTagShapeView(Shape shape, IMessenger messenger, IScreenService screenService, IOfficeUndoService officeUndoService,
			IOfficeColorManager officeColorManager, RatingContextualTagShapeViewModel viewModel) : base(messenger)
		{
			_viewModel = viewModel;

			PptViewModel = _viewModel;
			// Needs PptViewModel from the line above, since DoInitialize runs the migration
			// through it before the view model is initialized.
			DoInitialize(shape, screenService);
			_viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

			InitializeComponent();
			DataContext = _viewModel;
			if (_viewModel.Close == null) _viewModel.Close = Close;
		}

		protected override bool MustClose(Selection selection)
		{
			return _viewModel.MustClose(selection);
		}

		protected override string PuTitle => Translations.RATING;
	}
}
