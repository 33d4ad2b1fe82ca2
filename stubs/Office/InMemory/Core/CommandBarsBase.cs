// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Core.CommandBars
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Core
{
    public abstract class CommandBarsBase : Microsoft.Office.Core.CommandBars
    {
        public virtual Microsoft.Office.Core.CommandBarControl ActionControl { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBar ActiveMenuBar { get => throw new NotSupportedException(); }
        public virtual bool AdaptiveMenus { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBar Add(object Name = null, object Position = null, object MenuBar = null, object Temporary = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBar AddEx(object TbidOrName = null, object Position = null, object MenuBar = null, object Temporary = null, object TbtrProtection = null) { throw new NotSupportedException(); }
        public virtual void CommitRenderingTransaction(int hwnd) { throw new NotSupportedException(); }
        public virtual int Count { get => throw new NotSupportedException(); }
        public virtual bool DisableAskAQuestionDropdown { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool DisableCustomize { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool DisplayFonts { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool DisplayKeysInTooltips { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool DisplayTooltips { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void ExecuteMso(string idMso) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBarControl FindControl(object Type = null, object Id = null, object Tag = null, object Visible = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBarControls FindControls(object Type = null, object Id = null, object Tag = null, object Visible = null) { throw new NotSupportedException(); }
        public virtual bool GetEnabledMso(string idMso) { throw new NotSupportedException(); }
        public virtual stdole.IPictureDisp GetImageMso(string idMso, int Width, int Height) { throw new NotSupportedException(); }
        public virtual string GetLabelMso(string idMso) { throw new NotSupportedException(); }
        public virtual bool GetPressedMso(string idMso) { throw new NotSupportedException(); }
        public virtual string GetScreentipMso(string idMso) { throw new NotSupportedException(); }
        public virtual string GetSupertipMso(string idMso) { throw new NotSupportedException(); }
        public virtual bool GetVisibleMso(string idMso) { throw new NotSupportedException(); }
        public virtual bool LargeButtons { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoMenuAnimation MenuAnimationStyle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual object Parent { get => throw new NotSupportedException(); }
        public virtual void ReleaseFocus() { throw new NotSupportedException(); }
        public virtual int get_IdsString(int ids, out string pbstrName) { throw new NotSupportedException(); }
        public virtual int get_TmcGetName(int tmc, out string pbstrName) { throw new NotSupportedException(); }
        /// <summary>
        /// Nothing in this class ever raises OnUpdate, so added handlers are stored but never
        /// called; Office raises it as the command bars change.
        /// </summary>
        public virtual event Microsoft.Office.Core._CommandBarsEvents_OnUpdateEventHandler OnUpdate;
        public virtual object Application { get => throw new NotSupportedException(); }
        public virtual int Creator { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBar this[object Index] { get => throw new NotSupportedException(); }
        public virtual System.Collections.IEnumerator GetEnumerator() { throw new NotSupportedException(); }
    }
}
