// Stand-in for Office's shared type library Microsoft.Office.Core: _CommandBars, _CommandBarsEvents_OnUpdateEventHandler, _CommandBarsEvents_Event, CommandBars (Microsoft.Office.Core), written from its callers: plain delegate/interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// Declared without the ComImport and Guid attributes of the interop interface, so a live
    /// Office COM object cannot be cast to it; only classes in this code can implement it.
    /// </summary>
    public interface _CommandBars : _IMsoDispObj, IEnumerable
    {
        new object Application { get; }
        new int Creator { get; }
        CommandBarControl ActionControl { get; }
        CommandBar ActiveMenuBar { get; }
        CommandBar Add(object Name = null, object Position = null, object MenuBar = null, object Temporary = null);
        int Count { get; }
        bool DisplayTooltips { get; set; }
        bool DisplayKeysInTooltips { get; set; }
        CommandBarControl FindControl(object Type = null, object Id = null, object Tag = null, object Visible = null);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        CommandBar this[object Index] { get; }
        bool LargeButtons { get; set; }
        MsoMenuAnimation MenuAnimationStyle { get; set; }
        object Parent { get; }
        void ReleaseFocus();
        int get_IdsString(int ids, out string pbstrName);
        int get_TmcGetName(int tmc, out string pbstrName);
        bool AdaptiveMenus { get; set; }
        CommandBarControls FindControls(object Type = null, object Id = null, object Tag = null, object Visible = null);
        CommandBar AddEx(object TbidOrName = null, object Position = null, object MenuBar = null, object Temporary = null, object TbtrProtection = null);
        bool DisplayFonts { get; set; }
        bool DisableCustomize { get; set; }
        bool DisableAskAQuestionDropdown { get; set; }
        void ExecuteMso(string idMso);
        bool GetEnabledMso(string idMso);
        bool GetVisibleMso(string idMso);
        bool GetPressedMso(string idMso);
        string GetLabelMso(string idMso);
        string GetScreentipMso(string idMso);
        string GetSupertipMso(string idMso);
        stdole.IPictureDisp GetImageMso(string idMso, int Width, int Height);
        void CommitRenderingTransaction(int hwnd);
        new IEnumerator GetEnumerator();
    }

    public delegate void _CommandBarsEvents_OnUpdateEventHandler();

    public interface _CommandBarsEvents_Event
    {
        event _CommandBarsEvents_OnUpdateEventHandler OnUpdate;
    }

    public interface CommandBars : _CommandBars, _CommandBarsEvents_Event
    {
    }
}
