/*
 * Opens a contextual window for an Excel-to-PowerPoint link on a shape, placed at its top-left
 * corner. The view model is held only through PptViewModel and DataContext, not in a field of its
 * own.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.ViewModels.ContextualShapes.Links;
using PuCommon.Model.Screens;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using SydaRel.Model.COM.Extensions;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.ContextualShapes.Links
{
	public partial class LinkExcelPptView : PptBaseWindowTopLeftContextualTagShape
	{
		internal LinkExcelPptView(Shape shape, IMessenger messenger, IScreenService screenService, IOfficeUndoService officeUndoService,
			IOfficeColorManager officeColorManager, LinkExcelPptViewModel viewModel) : base(messenger)
		{
			PptViewModel = viewModel;
			DoInitialize(shape, screenService);
			viewModel.Initialize(new PptShape(shape, officeUndoService, officeColorManager));

			InitializeComponent();
			DataContext = viewModel;
			if (viewModel.Close == null) viewModel.Close = Close;
		}

		protected override bool MustClose(Selection selection)
		{
			// Any selection change closes this window, except the single one the base class skips
			// while the DynamicOrganizeProcessing flag is set.
			return true;
		}

		protected override string PuTitle => Translations.LINK_EXCEL_CHART_PROPER;
	}
}
