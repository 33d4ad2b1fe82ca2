/*
 * Maps task-pane view model that keeps all base behaviour and only swaps in an Excel selection
 * validator.
 */
using GalaSoft.MvvmLight.Command;
using ZaltaVan.Model.Constants;
using ZaltaVan.Model.Crud.SettingsDAL;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZalbeVik.Utils.Validation;
using PuCommon.Model.Helpers;
using PuCommon.ViewModels.LibraryAddIns;
using ZaltaVan.Model.Interfaces.Services;

namespace ZalbeVik.ViewModels.Maps
{
	public class TaskPaneMapsViewModel : MapsViewModelBase
	{
		public TaskPaneMapsViewModel(IPuServiceProvider serviceProvider) : base(serviceProvider)
		{
            // Assigned after the base constructor has finished, so this validator is the one left
            // in place.
            Validator = new ExcelSelectionValidator();
		}
	}
}
