/*
 * Lets the user rename the active Excel workbook while its extension stays fixed. Initialize
 * splits the active workbook's name into an editable base name and a stored extension. EditCommand
 * joins them again and passes the result to PuWorkbookManager.TryRenameExcelFile. The view closes
 * when the name is unchanged or when the rename reports success. Initialize must run before the
 * command, or _extension is still empty and the new name has no extension.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Office;
using ZalbeVik.Model;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.TabExplorer;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using System.IO;
using System.Windows.Input;

namespace ZalbeVik.ViewModels.Files
{
    class WorkbookRenamerViewModel : MainViewModel
    {
        private string _extension = string.Empty;

        public WorkbookRenamerViewModel()
        {

        }

        private string _workbookName;
        public string WorkbookName
        {
            get => _workbookName;
            set => SetProperty(nameof(WorkbookName), ref _workbookName, value);
        }

        private string FullWorkbookName => WorkbookName + _extension;

        internal void Initialize()
        {
            WorkbookName = Path.GetFileNameWithoutExtension(ConstantsExcel.Instance.Application.ActiveWorkbook.Name);
            _extension = Path.GetExtension(ConstantsExcel.Instance.Application.ActiveWorkbook.Name);
            // A name with no extension, such as Book1, gets .xlsx so the renamed file has one.
            if (string.IsNullOrEmpty(_extension))
            {
                _extension = ".xlsx";
            }
        }

        private CustomRelayCommand _editCommand;
        public ICommand EditCommand
        {
            get
            {
                return _editCommand ??= new CustomRelayCommand(() => 
                {
                    // A blank or whitespace-only name changes nothing and leaves the view open.
                    if(string.IsNullOrWhiteSpace(WorkbookName))
                    {
                        return;
                    }

                    var workbook = new PuWorkbook { Name = ConstantsExcel.Instance.Application.ActiveWorkbook.Name };

                    // For example, for Report.xlsx with the field left as Report, the joined name
                    // equals the current one, so the view closes without renaming; the comparison
                    // is case-sensitive, so report would still attempt a rename.
                    if (FullWorkbookName == workbook.Name)
                    {
                        Close?.Invoke();
                        return;
                    }

                    // If TryRenameExcelFile returns false the view stays open, so the name can be
                    // edited again.
                    if (PuWorkbookManager.TryRenameExcelFile(ConstantsExcel.Instance.Application,workbook, FullWorkbookName, ((ApplicationExcel)OfficeGlobals.Instance.PuOfficeApplication).ServiceProvider.GetService<INotificationManager>()))
                    {
                        Close?.Invoke();
                    }
                });
            }
        }
    }
}
