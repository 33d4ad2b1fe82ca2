/*
 * Opens a contextual window over a range of shapes, placed at the smallest left and smallest top
 * found among them.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Views.Contextual;
using SydaRel.ViewModels.ContextualShapes.Organize;
using PuCommon.Model.Screens;
using PuTranslations.Properties;
using GalaSoft.MvvmLight.Messaging;

namespace SydaRel.Views.ContextualShapes.Organize
{
	public partial class OrganizeContextualMultipleShapeView : PptBaseWindowContextualMultipleShape
	{
		internal OrganizeContextualMultipleShapeView(ShapeRange shapeRange, IMessenger messenger, IScreenService screenService,
			OrganizeContextualMultipleShapeViewModel viewModel) : base(messenger)
		{
			ViewModel = viewModel;
			DoInitialize(shapeRange, screenService);

			InitializeComponent();
			DataContext = viewModel;
			if (viewModel.Close == null) viewModel.Close = Close;
		}

		protected override bool MustClose(Selection selection)
		{
			// Closes on every selection change, except the one the base class skips while
			// DynamicOrganizeProcessing is set.
			return true;
		}

		protected override string PuTitle => Translations.ORGANIZE_CONTEXTUAL_VIEW;
	}
}
