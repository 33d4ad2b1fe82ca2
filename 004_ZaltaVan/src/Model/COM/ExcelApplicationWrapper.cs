/*
 * Wraps one running Excel Application COM object behind IApplicationExcel. Most properties and
 * methods read or call through _applicationWrapper.ComObject at the moment of use, and the
 * workbook accessors other than ActiveWorkbook build a new ExcelWorkbookWrapper on each call. The
 * only cached piece is the active workbook wrapper, stored with the full name it had when wrapped.
 * The save handlers refresh that name after a successful save of the same workbook. The
 * before-close handler first lets CustomWorkbookBeforeClose subscribers cancel, then releases the
 * cache when the closing workbook's name matches. Excel application events are exposed as .NET
 * events whose accessors attach handlers directly to the COM object.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using Application = Microsoft.Office.Interop.Excel.Application;
using Window = Microsoft.Office.Interop.Excel.Window;

namespace ZaltaVan.Model.COM
{
    internal partial class ExcelApplicationWrapper : IApplicationExcel, IDisposable, IOfficeDocumentNotifiable
    {
        #region private and constant fields

        /// <summary>
        /// Number of extra Quit attempts after the first one fails with a COMException. With 2,
        /// Excel's Quit is called at most three times, with a 50 ms pause before each retry, so the
        /// worst case waits about 100 ms before giving up.
        /// </summary>
        private const int QUIT_APPLICATION_MAX_RETRY = 2;

        /// <summary>
        /// Holds the Excel Application for this object's lifetime. Every property, method and event
        /// accessor below reaches Excel through its ComObject, and Dispose disposes it last.
        /// </summary>
        private readonly ComWrapper<Application> _applicationWrapper;
        /// <summary>
        /// Cached wrapper returned by ActiveWorkbook. It is rebuilt when it is null, reports
        /// IsClosed, or names a different workbook than Excel's active one. It is disposed and set
        /// to null when the workbook recorded in _currentActiveWorkbookFullName closes.
        /// </summary>
        private IWorkbookExcel _activeWorkbook;

        /// <summary>
        /// Full name of the workbook that _activeWorkbook wraps. It is set when the wrapper is
        /// built and updated after a successful save of that workbook, and NotifyDocumentClosed
        /// compares against it to decide whether the cache must be released.
        /// </summary>
        private string _currentActiveWorkbookFullName;
        /// <summary>
        /// Full name captured by the before-save handler for the workbook being saved. It is never
        /// cleared, so it holds the name from the most recent save that started, whether or not
        /// that save finished.
        /// </summary>
        private string _currentSavingWorkbookFullName;

        #endregion

        /// <summary>
        /// The contract check on application runs before anything is assigned, and
        /// _applicationWrapper is set before SubscribeEvents runs, so the subscription step can
        /// reach the wrapped COM object.
        /// </summary>
        public ExcelApplicationWrapper(Application application)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));

            _applicationWrapper = new ComWrapper<Application>(application);
            SubscribeEvents();
        }

        /// <summary>
        /// Tears down in reverse order of construction: event subscriptions are removed first,
        /// while the COM object is still wrapped, then the cached active workbook wrapper is
        /// disposed, then the application wrapper. Quit ends by calling this method.
        /// </summary>
        public void Dispose()
        {
            UnsubscribeEvents();
            _activeWorkbook?.Dispose();
            _applicationWrapper?.Dispose();
        }

        #region properties

        /// <inheritdoc cref="IApplicationExcel.ProductCode"/>
        public string ProductCode => _applicationWrapper.ComObject.ProductCode;

        /// <inheritdoc cref="IApplicationExcel.Version"/>
        public string Version => _applicationWrapper.ComObject.Version;

        /// <inheritdoc cref="IApplicationExcel.Build"/>
        public int Build => _applicationWrapper.ComObject.Build;

        /// <inheritdoc cref="IApplicationExcel.Width"/>
        public double Width => _applicationWrapper.ComObject.Width;

        /// <inheritdoc cref="IApplicationExcel.Height"/>
        public double Height => _applicationWrapper.ComObject.Height;

        /// <inheritdoc cref="IApplicationExcel.Top"/>
        public double Top => _applicationWrapper.ComObject.Top;

        /// <inheritdoc cref="IApplicationExcel.Left"/>
        public double Left => _applicationWrapper.ComObject.Left;

        /// <inheritdoc cref="IApplicationExcel.StartupPath"/>
        public string StartupPath => _applicationWrapper.ComObject.StartupPath;

        /// <inheritdoc cref="IApplicationExcel.LanguageSettings"/>
        public LanguageSettings LanguageSettings => _applicationWrapper.ComObject.LanguageSettings;

        /// <inheritdoc cref="IApplicationExcel.Visible"/>
        public bool Visible
        {
            // Visible and the other pass-through properties read and write Excel's live state on
            // every call. Nothing is cached here, so a value read now can differ later after the
            // user interacts with Excel.
            get => _applicationWrapper.ComObject.Visible;
            set => _applicationWrapper.ComObject.Visible = value;
        }

        /// <inheritdoc cref="IApplicationExcel.WindowState"/>
        public WindowState WindowState
        {
            // Maps Excel's window state onto the WPF WindowState enum: xlNormal to Normal,
            // xlMinimized to Minimized, xlMaximized to Maximized. Any other value Excel reports
            // throws InvalidEnumArgumentException with a translated message instead of guessing a
            // state. The property has no setter.
            get
            {
                switch (_applicationWrapper.ComObject.WindowState)
                {
                    case XlWindowState.xlNormal:
                        return WindowState.Normal;
                    case XlWindowState.xlMinimized:
                        return WindowState.Minimized;
                    case XlWindowState.xlMaximized:
                        return WindowState.Maximized;
                    default:
                        throw new InvalidEnumArgumentException(Translations.EXCEL_MAIN_WINDOW_STATE_IS_UNKNOWN);
                }
            }
        }

        /// <inheritdoc cref="IApplicationExcel.DisplayAlerts"/>
        public bool DisplayAlerts
        {
            // This setting lives on the Excel instance, so once set to false it stays in effect
            // for every later call and for the user until it is set back.
            get => _applicationWrapper.ComObject.DisplayAlerts;
            set => _applicationWrapper.ComObject.DisplayAlerts = value;
        }

        /// <inheritdoc cref="IApplicationExcel.ActiveWorkbook"/>
        public IWorkbookExcel ActiveWorkbook
        {
            // With no workbook open, returns null without touching the cache. Otherwise the cached
            // wrapper is reused only while it exists, is not closed, and its FullName equals that
            // of Excel's active workbook. For example, switching from Book1 to Book2 in Excel
            // makes the names differ, and the next read builds a wrapper for Book2.
            get
            {
                if (_applicationWrapper.ComObject.Workbooks.Count == 0)
                {
                    return null;
                }

                // Reading IsClosed or FullName on a wrapper whose workbook has gone can raise
                // COMException or InvalidComObjectException. Both are treated as a stale cache and
                // answered with a rebuild, while any other exception type reaches the caller.
                try
                {
                    if (_activeWorkbook == null || _activeWorkbook.IsClosed ||
                        _activeWorkbook.FullName != _applicationWrapper.ComObject.ActiveWorkbook?.FullName)
                    {
                        CreateActiveWorkbook();
                    }
                }
                catch (Exception e) when (e is COMException || e is InvalidComObjectException)
                {
                    // This second build is not inside a try, so if Excel itself cannot be reached,
                    // the exception from CreateActiveWorkbook propagates to the caller.
                    CreateActiveWorkbook();
                }

                // Can still be null when CreateActiveWorkbook found no active workbook, even
                // though the Workbooks count was above zero.
                return _activeWorkbook;
            }
        }

        /// <inheritdoc cref="IApplicationExcel.ActiveWindow"/>
        public Window ActiveWindow => _applicationWrapper.ComObject.ActiveWindow;

        /// <inheritdoc cref="IApplicationExcel.WindowHandle"/>
        public int WindowHandle => _applicationWrapper.ComObject.Hwnd;

        /// <inheritdoc cref="IApplicationExcel.WorkbooksCount"/>
        public int WorkbooksCount => _applicationWrapper.ComObject.Workbooks.Count;

        /// <inheritdoc cref="IApplicationExcel.Workbooks"/>
        public IWorkbookExcelCollection Workbooks
        {
            // Builds a fresh list on every read. Each Workbook in Excel's collection gets a new
            // ExcelWorkbookWrapper, and the list is handed to a new WorkbookExcelCollection.
            // Wrappers from one read are therefore not shared with the next read or with the
            // cached ActiveWorkbook.
            get
            {
                var workbooks = new List<ExcelWorkbookWrapper>();
                // The enumerator is driven by hand with MoveNext. The finally block below disposes
                // it when it implements IDisposable, including when a wrapper constructor throws
                // partway through the loop.
                var workbooksEnumerator = _applicationWrapper.ComObject.Workbooks.GetEnumerator();

                try
                {
                    while (workbooksEnumerator.MoveNext())
                    {
                        // The cast assumes every item in Excel's Workbooks collection is a
                        // Workbook. Each wrapper is built with this instance passed twice to its
                        // constructor.
                        var wb = (Workbook)workbooksEnumerator.Current;
                        workbooks.Add(new ExcelWorkbookWrapper(this, this, wb));
                    }
                }
                finally
                {
                    if (workbooksEnumerator is IDisposable d)
                    {
                        d.Dispose();
                    }
                }

                return new WorkbookExcelCollection(workbooks);
            }
        }

        /// <inheritdoc cref="IApplicationExcel.GetWorkbook"/>
        public IWorkbookExcel GetWorkbook(string workbookName)
        {
            // Looks up a workbook by name through Excel's Workbooks indexer. A name Excel does not
            // know raises COMException, which becomes an ArgumentException carrying the translated
            // not-found message with the name filled in. The COM error is not attached as the
            // inner exception.
            try
            {
                return new ExcelWorkbookWrapper(this, this, _applicationWrapper.ComObject.Workbooks[workbookName]);
            }
            catch (COMException)
            {
                throw new ArgumentException(string.Format(Translations.WORKBOOK_X_NOT_FOUND_IN_THE_WORKBOOKS_COLLECTION,
                    workbookName));
            }
        }

        /// <inheritdoc cref="IApplicationExcel.Selection"/>
        public dynamic Selection => _applicationWrapper.ComObject.Selection;

        /// <inheritdoc cref="IApplicationExcel.UseSystemSeparators"/>
        public bool UseSystemSeparators => _applicationWrapper.ComObject.UseSystemSeparators;

        /// <inheritdoc cref="IApplicationExcel.ThousandsSeparator"/>
        public string ThousandsSeparator => _applicationWrapper.ComObject.ThousandsSeparator;

        /// <inheritdoc cref="IApplicationExcel.EditDirectlyInCell"/>
        public bool EditDirectlyInCell
        {
            // Application-wide setting. It applies to every open workbook in this Excel instance,
            // not just the active one.
            get => _applicationWrapper.ComObject.EditDirectlyInCell;
            set => _applicationWrapper.ComObject.EditDirectlyInCell = value;
        }

        /// <inheritdoc cref="IApplicationExcel.CommandBars"/>
        public CommandBars CommandBars => _applicationWrapper.ComObject.CommandBars;

        /// <inheritdoc cref="IApplicationExcel.ScreenUpdating"/>
        public bool ScreenUpdating
        {
            // Application-wide setting. If turned off, it stays off for all later work until set
            // back, so code that turns it off should also restore it.
            get => _applicationWrapper.ComObject.ScreenUpdating;
            set => _applicationWrapper.ComObject.ScreenUpdating = value;
        }

        /// <inheritdoc cref="IApplicationExcel.ActiveChart"/>
        public Chart ActiveChart => _applicationWrapper.ComObject.ActiveChart;

        /// <inheritdoc cref="IApplicationExcel.EnableEvents"/>
        public bool EnableEvents
        {
            // When false, Excel raises none of the application events exposed below, so every
            // subscriber to them is silent until this is set back to true.
            get => _applicationWrapper.ComObject.EnableEvents;
            set => _applicationWrapper.ComObject.EnableEvents = value;
        }

        /// <inheritdoc cref="IApplicationExcel.Calculation"/>
        public XlCalculation Calculation
        {
            // Setting this to manual affects the whole Excel instance; workbooks then recalculate
            // only on explicit requests such as Calculate.
            get => _applicationWrapper.ComObject.Calculation;
            set => _applicationWrapper.ComObject.Calculation = value;
        }

        /// <inheritdoc cref="IApplicationExcel.AddIns"/>
        public AddIns AddIns => _applicationWrapper.ComObject.AddIns;

        /// <inheritdoc cref="IApplicationExcel.WorksheetFunction"/>
        public WorksheetFunction WorksheetFunction => _applicationWrapper.ComObject.WorksheetFunction;

        /// <inheritdoc cref="IApplicationExcel.CutCopyMode"/>
        public XlCutCopyMode CutCopyMode
        {
            get => _applicationWrapper.ComObject.CutCopyMode;
            set => _applicationWrapper.ComObject.CutCopyMode = value;
        }

        /// <inheritdoc cref="IApplicationExcel.ReferenceStyle"/>
        public XlReferenceStyle ReferenceStyle
        {
            // Switches every workbook's display between A1 and R1C1. ConvertFormula takes its
            // source style as a parameter and does not read this setting.
            get => _applicationWrapper.ComObject.ReferenceStyle;
            set => _applicationWrapper.ComObject.ReferenceStyle = value;
        }

        #endregion

        /// <inheritdoc cref="IApplicationExcel.GetRange"/>
        public Range GetRange(string rangeName)
        {
            // Asks Excel to resolve rangeName, which can be a cell address or a defined name. If
            // Excel rejects it with a COMException, a warning is logged and null is returned, so
            // callers check for null rather than catching an exception.
            try
            {
                return _applicationWrapper.ComObject.Range[rangeName];
            }
            catch (COMException)
            {
                LogHelper.Warning($"The range {rangeName} doesn't exists.", nameof(ExcelApplicationWrapper),
                    nameof(GetRange));
                return null;
            }
        }

        /// <summary>
        /// Rebuilds the cache from Excel's current active workbook. When Excel reports none, the
        /// cache is cleared but _currentActiveWorkbookFullName keeps its old value. Otherwise the
        /// new wrapper and the workbook's full name are stored together, so NotifyDocumentClosed
        /// can later match that name.
        /// </summary>
        private void CreateActiveWorkbook()
        {
            if (_applicationWrapper.ComObject.ActiveWorkbook == null)
            {
                _activeWorkbook = null;
                return;
            }

            _activeWorkbook = new ExcelWorkbookWrapper(this, this, _applicationWrapper.ComObject.ActiveWorkbook);
            _currentActiveWorkbookFullName = _applicationWrapper.ComObject.ActiveWorkbook.FullName;
        }

        #region methods

        /// <inheritdoc cref="IApplicationExcel.AddNewWorkbook"/>
        public IWorkbookExcel AddNewWorkbook()
        {
            // Calls Workbooks.Add with no template, so Excel creates a workbook from its default.
            // The result is a new wrapper and does not replace the cached active workbook; that
            // cache is refreshed on the next ActiveWorkbook read if the new workbook became
            // active.
            LogHelper.Information("Creating a new workbook from a the default template", nameof(ExcelApplicationWrapper),
                nameof(AddNewWorkbook));
            return new ExcelWorkbookWrapper(this, this, _applicationWrapper.ComObject.Workbooks.Add());
        }

        /// <inheritdoc cref="IApplicationExcel.AddNewWorkbookFromTemplate"/>
        public IWorkbookExcel AddNewWorkbookFromTemplate(string templateFile)
        {
            // A null templateFile is rejected by the contract check. A path that does not exist
            // throws ArgumentException before Excel is called, so Excel is never asked to use a
            // missing template.
            PuContract.RequiresNotNull(PuContract.CheckParam(templateFile, nameof(templateFile)));
            if (!File.Exists(templateFile))
            {
                throw new ArgumentException("The file doesn't exists : " + templateFile + ".");
            }

            LogHelper.Information("Creating a new workbook from a the template " + templateFile + ".",
                nameof(ExcelApplicationWrapper), nameof(AddNewWorkbookFromTemplate));
            // Workbooks.Add with a file path creates a new, unsaved workbook based on that file
            // instead of opening the file itself, so saving it does not overwrite the template.
            return new ExcelWorkbookWrapper(this, this, _applicationWrapper.ComObject.Workbooks.Add(templateFile));
        }

        /// <inheritdoc cref="IApplicationExcel.OpenWorkbook"/>
        public IWorkbookExcel OpenWorkbook(string path, bool isReadOnly = false)
        {
            // Unlike AddNewWorkbookFromTemplate, this method does not throw for a bad path. A
            // missing file is logged as an error and returns null, and any exception raised while
            // opening is also logged and turned into null, so callers must check for null.
            try
            {
                if (File.Exists(path))
                {
                    LogHelper.Information("Opening the " +
                                          (isReadOnly ? "read only" : "editable") +
                                          " workbook " + path + ".", nameof(ExcelApplicationWrapper),
                        nameof(OpenWorkbook));
                    // UpdateLinks false keeps Excel from refreshing external links while opening.
                    // isReadOnly is converted through InteropTypeHelper before it is passed as
                    // ReadOnly.
                    return new ExcelWorkbookWrapper(this, this,
                        _applicationWrapper.ComObject.Workbooks.Open(path, UpdateLinks: false,
                            ReadOnly: InteropTypeHelper.ConvertBoolToMsoTriState(isReadOnly)));
                }

                LogHelper.Error("The file wasn't found : " + path + ".", nameof(ExcelApplicationWrapper),
                    nameof(OpenWorkbook));
                return null;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, nameof(ExcelApplicationWrapper), nameof(OpenWorkbook));
                return null;
            }
        }

        /// <inheritdoc cref="IApplicationExcel.NotifyDocumentClosed"/>
        public void NotifyDocumentClosed(string documentFullName)
        {
            // Releases the cached active workbook wrapper only when the closed document's full
            // name equals the name recorded for it; closing any other workbook leaves the cache
            // alone. The match is exact string equality, so it relies on the save handlers keeping
            // the recorded name current after Save As.
            if (_currentActiveWorkbookFullName == documentFullName && _activeWorkbook != null)
            {
                _activeWorkbook.Dispose();
                _activeWorkbook = null;
            }
        }

        #endregion

        #region Excel methods

        /// <inheritdoc cref="IApplicationExcel.Goto"/>
        public void Goto(Range range, bool scroll = false)
        {
            // Passes the range and the scroll flag to Excel unchanged. With scroll true, Excel
            // scrolls the window so the range's upper-left cell is at the window's upper-left
            // corner.
            _applicationWrapper.ComObject.Goto(range, scroll);
        }

        /// <inheritdoc cref="IApplicationExcel.ConvertFormula"/>
        public string ConvertFormula(string formula, XlReferenceStyle fromReferenceStyle,
            XlReferenceStyle toReferenceStyle, XlReferenceType toAbsolute)
        {
            // Excel returns the converted formula as an object, and it is cast to string. The
            // result is the formula text with references rewritten from fromReferenceStyle to
            // toReferenceStyle, with toAbsolute applied.
            return (string)_applicationWrapper.ComObject.ConvertFormula(formula, fromReferenceStyle, toReferenceStyle,
                toAbsolute);
        }

        /// <inheritdoc cref="IApplicationExcel.InputBoxRange"/>
        public Range InputBoxRange(string prompt, string title, object @default = null)
        {
            // The last argument, 8, is Excel's InputBox type for a cell reference, so the user
            // selects or types a range. A null @default becomes Type.Missing, so Excel shows no
            // default. Cancelling makes Excel return a value that is not a Range, which fails the
            // pattern match and yields null.
            if (_applicationWrapper.ComObject.InputBox(prompt, title, @default ?? Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, 8) is Range range)
            {
                return range;
            }

            return null;
        }

        /// <inheritdoc cref="IApplicationExcel.OnKey"/>
        public void OnKey(string key, string procedure)
        {
            // Passes the key code and procedure name to Excel unchanged. The binding is kept by
            // Excel itself, not in any field of this class.
            _applicationWrapper.ComObject.OnKey(key, procedure);
        }

        /// <inheritdoc cref="IApplicationExcel.Quit"/>
        public void Quit()
        {
            // Makes up to QUIT_APPLICATION_MAX_RETRY plus one attempts through the private
            // overload, then disposes this wrapper. Dispose runs even when every attempt failed
            // and only a log entry was written.
            Quit(QUIT_APPLICATION_MAX_RETRY);
            Dispose();
        }

        /// <summary>
        /// Retries by recursion. Each COMException waits 50 ms and calls again with retryNumber
        /// reduced by one, until it reaches zero; the last error is then logged and swallowed.
        /// Trace with 2: fail, sleep, call with 1; fail, sleep, call with 0; fail, log, return.
        /// Exceptions other than COMException are not caught and leave Quit before its Dispose
        /// call.
        /// </summary>
        private void Quit(int retryNumber)
        {
            try
            {
                _applicationWrapper.ComObject.Quit();
            }
            catch (COMException e)
            {
                if (retryNumber <= 0)
                {
                    LogHelper.Error(e, nameof(ExcelApplicationWrapper), nameof(Quit));
                    return;
                }

                // The pause blocks the calling thread, giving Excel a short moment before the next
                // Quit call.
                Thread.Sleep(50);
                Quit(retryNumber - 1);
            }
        }

        /// <inheritdoc cref="IApplicationExcel.Calculate"/>
        public void Calculate()
        {
            // Recalculates every open workbook in this Excel instance, not only the active one.
            _applicationWrapper.ComObject.Calculate();
        }

        /// <inheritdoc cref="IApplicationExcel.Union"/>
        public Range Union(Range range1, Range range2)
        {
            // Excel requires both ranges to be on the same worksheet. Otherwise the COM call
            // fails, and since nothing is caught here, the exception reaches the caller.
            return _applicationWrapper.ComObject.Union(range1, range2);
        }

        #endregion

        #region events

        /// <summary>
        /// Has the after-save handler signature of a workbook and a success flag. If the save that
        /// started last was of the cached active workbook and it succeeded, the recorded active
        /// name is re-read from the workbook. Example: both names are Book1.xlsx and the user saves
        /// as Report.xlsx. The recorded name becomes the new full name, so a later close of
        /// Report.xlsx still releases the cache.
        /// </summary>
        private void ApplicationOnWorkbookSave(Workbook presentation, bool success)
        {
            if ((_currentActiveWorkbookFullName == _currentSavingWorkbookFullName) & success)
            {
                try
                {
                    // A COM failure while reading FullName is only logged. The recorded name then
                    // keeps its old value, and a later close under the new name would not match
                    // it.
                    _currentActiveWorkbookFullName = presentation.FullName;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e, nameof(ExcelApplicationWrapper), nameof(ApplicationOnWorkbookSave));
                }
            }
        }

        /// <summary>
        /// Captures the full name of the workbook about to be saved, before a Save As can change
        /// it, so the after-save handler can tell whether the saved workbook is the cached active
        /// one. saveAsUi and cancel are not used, and this handler never cancels a save.
        /// </summary>
        private void ApplicationOnWorkbookBeforeSave(Workbook presentation, bool saveAsUi, ref bool cancel)
        {
            try
            {
                _currentSavingWorkbookFullName = presentation.FullName;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, nameof(ExcelApplicationWrapper), nameof(ApplicationOnWorkbookBeforeSave));
            }
        }

        /// <summary>
        /// CustomWorkbookBeforeClose subscribers run first and receive the same ref cancel flag. If
        /// the flag is true afterwards, the close is treated as cancelled and the cache is kept.
        /// Only a close that goes ahead reaches NotifyDocumentClosed. Exceptions from subscribers
        /// or from reading FullName are logged and not rethrown to Excel.
        /// </summary>
        private void ApplicationOnWorkbookBeforeClose(Workbook presentation, ref bool cancel)
        {
            try
            {
                // With several subscribers, each sees the cancel value left by the previous one,
                // because a multicast invoke passes the same ref variable to every handler in
                // turn.
                CustomWorkbookBeforeClose?.Invoke(presentation, ref cancel);
                if (cancel)
                {
                    return;
                }

                NotifyDocumentClosed(presentation.FullName);
            }
            catch (Exception e)
            {
                LogHelper.Error(e, nameof(ExcelApplicationWrapper), nameof(ApplicationOnWorkbookBeforeClose));
            }
        }

        /// <summary>
        /// A plain .NET event whose handler list is stored in this object, not on the COM object.
        /// It is raised from ApplicationOnWorkbookBeforeClose before the cache is released. It
        /// reuses Excel's before-close delegate type, and a cancel set by a handler is the same
        /// flag that handler method received.
        /// </summary>
        public event AppEvents_WorkbookBeforeCloseEventHandler CustomWorkbookBeforeClose;

        #region AppEvents

        #region Microsoft.Office.Interop.Excel.AppEvents_SheetSelectionChangeEventHandler

        /// <summary>
        /// Each accessor builds a ComAwareEventInfo for the named event on AppEvents_Event and
        /// attaches or detaches the delegate on the COM object itself, so this class keeps no
        /// handler list for it. The string is looked up on AppEvents_Event by name, so it must
        /// match the interface's event name exactly.
        /// </summary>
        public event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetSelectionChange");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetSelectionChange");
                // Removal matches on the delegate, so callers must pass the same instance they
                // added. A lambda written again at removal time is a different instance, and the
                // original handler stays attached.
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDoubleClickEventHandler

        /// <summary>
        /// The delegate's ref Cancel parameter lets a subscriber stop Excel's own double-click
        /// action, such as entering cell edit mode, by setting it to true.
        /// </summary>
        public event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetBeforeDoubleClick");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetBeforeDoubleClick");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeRightClickEventHandler

        /// <summary>
        /// Follows the same pattern as the double-click event: setting Cancel to true suppresses
        /// Excel's context menu for that click.
        /// </summary>
        public event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetBeforeRightClick");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetBeforeRightClick");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetActivateEventHandler

        /// <summary>
        /// Raised for any sheet in any open workbook. Handlers receive the sheet as an object and
        /// must check whether it is a Worksheet or a Chart before using it.
        /// </summary>
        public event AppEvents_SheetActivateEventHandler SheetActivate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetActivate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetActivate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetDeactivateEventHandler

        /// <summary>
        /// Pairs with SheetActivate; the sheet passed in is the one being left. As with every
        /// accessor here, the handler is attached on the COM object, not stored in this class.
        /// </summary>
        public event AppEvents_SheetDeactivateEventHandler SheetDeactivate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetDeactivate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetDeactivate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetCalculateEventHandler

        /// <summary>
        /// Fires for each sheet that recalculates, so a single Calculate call on this wrapper can
        /// raise it once per affected sheet. AfterCalculate fires once at the end instead.
        /// </summary>
        public event AppEvents_SheetCalculateEventHandler SheetCalculate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetCalculate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetCalculate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetChangeEventHandler

        /// <summary>
        /// Handlers receive the changed Range. A change made by the handler itself raises the event
        /// again unless EnableEvents is set to false around that change.
        /// </summary>
        public event AppEvents_SheetChangeEventHandler SheetChange
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetChange");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetChange");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler

        /// <summary>
        /// Subscribers see workbooks opened by the user as well as those opened through
        /// OpenWorkbook. Workbooks created through AddNewWorkbook raise NewWorkbook instead.
        /// </summary>
        public event AppEvents_WorkbookOpenEventHandler WorkbookOpen
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookOpen");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookOpen");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler

        /// <summary>
        /// Activation changes what Excel reports as its active workbook. The cached ActiveWorkbook
        /// wrapper is not touched here; it catches up on its next read through the full-name
        /// comparison.
        /// </summary>
        public event AppEvents_WorkbookActivateEventHandler WorkbookActivate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookActivate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookActivate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookDeactivateEventHandler

        public event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookDeactivate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookDeactivate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler

        /// <summary>
        /// This event is private, so outside code cannot attach to Excel's before-close event
        /// through this class. It shares its delegate type with ApplicationOnWorkbookBeforeClose,
        /// and outside listeners use CustomWorkbookBeforeClose instead.
        /// </summary>
        private event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforeClose");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforeClose");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeSaveEventHandler

        /// <summary>
        /// Setting Cancel to true stops the save. SaveAsUI tells the handler whether Excel will
        /// show the Save As dialog for this save.
        /// </summary>
        public event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforeSave");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforeSave");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforePrintEventHandler

        /// <summary>
        /// Setting Cancel to true in a handler stops the print for that workbook.
        /// </summary>
        public event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforePrint");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforePrint");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion

        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler

        /// <summary>
        /// Handlers receive the workbook and the new sheet as an object, which can be a worksheet
        /// or a chart sheet.
        /// </summary>
        public event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookNewSheet");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookNewSheet");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinInstallEventHandler

        /// <summary>
        /// The workbook passed to handlers of this event and of WorkbookAddinUninstall is the
        /// add-in workbook itself.
        /// </summary>
        public event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAddinInstall");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAddinInstall");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinUninstallEventHandler

        public event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAddinUninstall");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAddinUninstall");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WindowResizeEventHandler

        /// <summary>
        /// Handlers receive the workbook and the Excel Window being resized, not the application
        /// frame whose size the Width, Height, Top and Left properties above report.
        /// </summary>
        public event AppEvents_WindowResizeEventHandler WindowResize
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WindowResize");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WindowResize");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WindowActivateEventHandler

        public event AppEvents_WindowActivateEventHandler WindowActivate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WindowActivate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WindowActivate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WindowDeactivateEventHandler

        public event AppEvents_WindowDeactivateEventHandler WindowDeactivate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WindowDeactivate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WindowDeactivate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetFollowHyperlinkEventHandler

        /// <summary>
        /// Handlers receive the sheet and the Hyperlink object that was followed.
        /// </summary>
        public event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetFollowHyperlink");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetFollowHyperlink");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableUpdateEventHandler

        public event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableUpdate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableUpdate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableCloseConnectionEventHandler

        public event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookPivotTableCloseConnection");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookPivotTableCloseConnection");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableOpenConnectionEventHandler

        public event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookPivotTableOpenConnection");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookPivotTableOpenConnection");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookSyncEventHandler

        public event AppEvents_WorkbookSyncEventHandler WorkbookSync
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookSync");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookSync");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlImportEventHandler

        /// <summary>
        /// Handlers receive the XmlMap, the source URL, whether the import refreshes existing data,
        /// and a ref Cancel that stops the import when set to true.
        /// </summary>
        public event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforeXmlImport");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforeXmlImport");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlImportEventHandler

        public event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAfterXmlImport");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAfterXmlImport");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlExportEventHandler

        /// <summary>
        /// Setting Cancel in a handler stops the export before it starts. WorkbookAfterXmlExport
        /// then reports the outcome of exports that did run.
        /// </summary>
        public event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforeXmlExport");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookBeforeXmlExport");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlExportEventHandler

        public event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAfterXmlExport");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAfterXmlExport");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookRowsetCompleteEventHandler

        public event AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookRowsetComplete");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookRowsetComplete");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_AfterCalculateEventHandler

        /// <summary>
        /// Raised once, after all pending calculation in the instance has finished, unlike
        /// SheetCalculate, which fires per sheet.
        /// </summary>
        public event AppEvents_AfterCalculateEventHandler AfterCalculate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "AfterCalculate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "AfterCalculate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableAfterValueChangeEventHandler

        public event AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableAfterValueChange");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableAfterValueChange");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler

        public event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableBeforeAllocateChanges");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableBeforeAllocateChanges");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableBeforeCommitChangesEventHandler

        public event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableBeforeCommitChanges");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableBeforeCommitChanges");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler

        public event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableBeforeDiscardChanges");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetPivotTableBeforeDiscardChanges");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowOpenEventHandler

        /// <summary>
        /// Files shown in Protected View are not part of Excel's Workbooks collection until editing
        /// is enabled, so they do not appear in WorkbooksCount, Workbooks or ActiveWorkbook.
        /// </summary>
        public event AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowOpen");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowOpen");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeEditEventHandler

        /// <summary>
        /// A handler can set Cancel to true to keep the file in Protected View instead of opening
        /// it for editing.
        /// </summary>
        public event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowBeforeEdit");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowBeforeEdit");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeCloseEventHandler

        public event AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowBeforeClose");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowBeforeClose");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion

        #region Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowResizeEventHandler

        public event AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowResize");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowResize");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowActivateEventHandler

        public event AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowActivate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowActivate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowDeactivateEventHandler

        public event AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowDeactivate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "ProtectedViewWindowDeactivate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterSaveEventHandler

        /// <summary>
        /// Handlers receive the workbook and a Success flag that tells whether the save completed.
        /// ApplicationOnWorkbookSave above has this same signature.
        /// </summary>
        public event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAfterSave");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookAfterSave");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewChartEventHandler

        public event AppEvents_WorkbookNewChartEventHandler WorkbookNewChart
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookNewChart");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookNewChart");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetLensGalleryRenderCompleteEventHandler

        public event AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetLensGalleryRenderComplete");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetLensGalleryRenderComplete");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetTableUpdateEventHandler

        public event AppEvents_SheetTableUpdateEventHandler SheetTableUpdate
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetTableUpdate");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetTableUpdate");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_WorkbookModelChangeEventHandler

        public event AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookModelChange");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "WorkbookModelChange");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDeleteEventHandler

        public event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetBeforeDelete");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "SheetBeforeDelete");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #region Microsoft.Office.Interop.Excel.AppEvents_NewWorkbookEventHandler

        /// <summary>
        /// Raised whenever Excel creates a workbook, including through AddNewWorkbook and
        /// AddNewWorkbookFromTemplate as well as by the user.
        /// </summary>
        public event AppEvents_NewWorkbookEventHandler NewWorkbook
        {
            add
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "NewWorkbook");
                m_Event.AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                var m_Event = new ComAwareEventInfo(typeof(AppEvents_Event), "NewWorkbook");
                m_Event.RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Returns Excel's own DecimalSeparator setting. When UseSystemSeparators is true, Excel
        /// uses the system separators instead, so read both to know which separator is actually in
        /// effect.
        /// </summary>
        public string DecimalSeparator => _applicationWrapper.ComObject.DecimalSeparator;
    }
}
