/*
 * Wraps one Excel interop Workbook in a ComWrapper and exposes it through IWorkbookExcel, mostly
 * by passing each call straight to the held COM object. Closing carries the main logic: the public
 * Close runs a retrying private Close, tells the optional listener the workbook's full name, then
 * disposes the wrapper, after which IsClosed is true. Equality and hashing refuse to work once
 * closed.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using ERRORS = ZaltaVan.Helpers.Objects.Constants.ERRORS;

namespace ZaltaVan.Model.COM;

internal sealed class ExcelWorkbookWrapper : IWorkbookExcel
{
    /// <summary>
    /// Optional listener for closed documents; every use goes through ?., so null is allowed.
    /// </summary>
    private readonly IOfficeDocumentNotifiable _notifiable;
    private readonly ComWrapper<Workbook> _workbookWrapper;
    /// <summary>
    /// Extra Close attempts after the first, so a failing workbook is tried up to three times in
    /// all.
    /// </summary>
    private const int CLOSE_WORKBOOK_MAX_RETRY = 2;

    public ExcelWorkbookWrapper(IApplicationExcel parentApplication, IOfficeDocumentNotifiable notifiable, Workbook workbook)
    {
        _notifiable = notifiable;
        parentApplication.CheckParam(nameof(parentApplication)).RequiresNotNull();
        workbook.CheckParam(nameof(workbook)).RequiresNotNull();
        Application = parentApplication;
        _workbookWrapper = new ComWrapper<Workbook>(workbook);
    }

    public void Dispose()
    {
        _workbookWrapper?.Dispose();
    }

    public string FullName => _workbookWrapper.ComObject.FullName;

    public string Name => _workbookWrapper.ComObject.Name;

    public string Path => _workbookWrapper.ComObject.Path;

    public Sheets Sheets => _workbookWrapper.ComObject.Sheets;

    public Sheets Worksheets => _workbookWrapper.ComObject.Worksheets;

    public IApplicationExcel Application { get; }

    public Windows Windows => _workbookWrapper.ComObject.Windows;

    public string Password
    {
        get => _workbookWrapper.ComObject.Password;
        set => _workbookWrapper.ComObject.Password = value;
    }

    public Chart ActiveChart => _workbookWrapper.ComObject.ActiveChart;

    public Worksheet ActiveSheet => (Worksheet)_workbookWrapper.ComObject.ActiveSheet;

    public XlFileFormat FileFormat => _workbookWrapper.ComObject.FileFormat;

    public Microsoft.Office.Core.OfficeTheme Theme => _workbookWrapper.ComObject.Theme;

    /// <summary>
    /// Becomes true once the ComWrapper is disposed, by Dispose or at the end of the public Close.
    /// </summary>
    public bool IsClosed => _workbookWrapper.IsDisposed;

    public bool ReadOnly => _workbookWrapper.ComObject.ReadOnly;

    public bool ReadOnlyRecommended
    {
        get => _workbookWrapper.ComObject.ReadOnlyRecommended;
        set => _workbookWrapper.ComObject.ReadOnlyRecommended = value;
    }

    public bool IsSaved => _workbookWrapper.ComObject.Saved;

    /// <summary>
    /// COM collections are 1-based, so this reads and sets visibility on the workbook's first
    /// window only.
    /// </summary>
    public bool Visible
    {
        get => _workbookWrapper.ComObject.Windows[1].Visible;
        set => _workbookWrapper.ComObject.Windows[1].Visible = value;
    }

    public object BuiltInDocumentProperties => _workbookWrapper.ComObject.BuiltinDocumentProperties;

    public CommandBars CommandBars => _workbookWrapper.ComObject.Application.CommandBars;

    /// <summary>
    /// False when the lowercased full name ends with either extension constant, otherwise true.
    /// </summary>
    public bool SupportsOpenXml => !FullName.ToLower().EndsWith(ERRORS.EXTENTION_MACRO_NOT_SUPPORTED) && !FullName.ToLower().EndsWith(ERRORS.EXTENTION_TEMPLATE_NOT_SUPPORTED);

    public Names Names => _workbookWrapper.ComObject.Names;

    public void Activate()
    {
        _workbookWrapper.ComObject.Activate();
    }

    /// <summary>
    /// Any exception from the lookup, such as for an unknown name, is reported as false.
    /// </summary>
    public bool NameExists(string name)
    {
        try
        {
            return _workbookWrapper.ComObject.Names.Item(name) != null;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public Name AddNewName(string name, string refersTo, bool visible = true)
    {
        return _workbookWrapper.ComObject.Names.Add(name, refersTo, visible);
    }

    public void Save()
    {
        _workbookWrapper.ComObject.Save();
    }

    /// <summary>
    /// Type.Missing leaves the other SaveAs arguments at Excel's defaults, and xlNoChange keeps the
    /// current access mode.
    /// </summary>
    public void SaveAs(string fileName)
    {
        ((_Workbook)_workbookWrapper.ComObject).SaveAs(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange,
            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
    }

    public void SaveAs(string fileName, XlFileFormat fileFormat)
    {
        ((_Workbook)_workbookWrapper.ComObject).SaveAs(fileName, fileFormat, Type.Missing, Type.Missing, Type.Missing, Type.Missing, XlSaveAsAccessMode.xlNoChange,
            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
    }

    public void SaveCopyAs(string fileName)
    {
        ((_Workbook)_workbookWrapper.ComObject).SaveCopyAs(fileName);
    }

    /// <summary>
    /// Dispose runs after the retrying close returns, including when every attempt failed.
    /// </summary>
    public void Close(bool saveChanges)
    {
        Close(saveChanges, CLOSE_WORKBOOK_MAX_RETRY);
        Dispose();
    }

    /// <summary>
    /// On COMException this waits 50 ms and calls itself with one fewer retry; starting from 2,
    /// attempts run at retryNumber 2, 1 and 0, and a failure at 0 is logged as an error and treated
    /// as closed.
    /// </summary>
    private void Close(bool saveChanges, int retryNumber)
    {
        if (_workbookWrapper.IsDisposed) { return; }
        // The full name is read before closing because the notification needs it afterwards; a
        // COMException leaves it null, which skips the notification and logs a placeholder
        // instead.
        string fullName = null;
        try
        {
            fullName = FullName;
        }
        catch (COMException) { }
        LogHelper.Information(string.Format(ERRORS.EXCEPTION_CLOSE_EXCEL_DOCUMENT, saveChanges, (fullName ?? ERRORS.EXCEPTION_EXCEL_WORKBOOK_NOT_AVAILABLE)),
            ERRORS.TITLE_CLOSE_EXCEL_DOCUMENT_FAILURE, ERRORS.EXCEPTION_EXCEL_WORKBOOK_CLOSING_FAILED);

        // Casting to _Workbook selects the Close method rather than the same-named Close event on
        // Workbook.
        try
        {
            ((_Workbook)_workbookWrapper.ComObject).Close(saveChanges);
            if (fullName != null)
            {
                _notifiable?.NotifyDocumentClosed(fullName);
            }
        }
        catch (COMException ex)
        {
            // Retries are used up: log the error but still report the document as closed to the
            // listener.
            if (retryNumber <= 0)
            {
                LogHelper.Error(ex, ERRORS.TITLE_CLOSE_EXCEL_DOCUMENT_FAILURE, ERRORS.EXCEPTION_EXCEL_WORKBOOK_CLOSING_FAILED);
                if (fullName != null)
                {
                    _notifiable?.NotifyDocumentClosed(fullName);
                }
                return;
            }
            LogHelper.Information(string.Format(ERRORS.EXCEPTION_EXCEL_WORKBOOK_CLOSED_RETRY, retryNumber - 1), ERRORS.TITLE_CLOSE_EXCEL_DOCUMENT_FAILURE, ERRORS.EXCEPTION_EXCEL_WORKBOOK_CLOSING_FAILED);
            ////Sleep a bit and retry
            Thread.Sleep(50);
            Close(saveChanges, retryNumber - 1);
        }
    }

    /// <summary>
    /// Uses the COM object's hash and, like Equals, throws ObjectDisposedException once closed.
    /// </summary>
    public override int GetHashCode()
    {
        if (IsClosed)
        {
            throw new ObjectDisposedException(Translations.ERROR_AN_ATTEMPT_TO_ACCESS_A_DISPOSED_PRESENTATION_WAS_MADE_TRY_TO_RESTART_THE_APPLICATION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT);
        }
        return _workbookWrapper.ComObject.GetHashCode();
    }

    public override bool Equals(object obj)
    {
        if (IsClosed)
        {
            throw new ObjectDisposedException(Translations.ERROR_AN_ATTEMPT_TO_ACCESS_A_DISPOSED_PRESENTATION_WAS_MADE_TRY_TO_RESTART_THE_APPLICATION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT);
        }
        // Wrappers are equal when their workbooks report the same full name, compared
        // case-sensitively; any other type is unequal.
        if (obj is ExcelWorkbookWrapper wrapper)
        {
            return _workbookWrapper.ComObject.FullName.Equals(wrapper.FullName);
        }
        return false;
    }

    /// <summary>
    /// sheetIndex may be a 1-based number or a sheet name; the item is cast to Worksheet.
    /// </summary>
    public Worksheet GetWorksheet(object sheetIndex)
    {
        return (Worksheet)Sheets[sheetIndex];
    }

    /// <summary>
    /// Only COMException, as raised for a missing sheet, becomes false with a null worksheet; other
    /// exceptions propagate.
    /// </summary>
    public bool TryGetWorksheet(object sheetIndex, out Worksheet worksheet)
    {
        try
        {
            worksheet = GetWorksheet(sheetIndex);
            return true;
        }
        catch (COMException)
        {
            //Sheet not found
            worksheet = null;
            return false;
        }
    }
}
