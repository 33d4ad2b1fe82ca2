using System;
using System.Runtime.InteropServices;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// The framework's ComAwareEventInfo for Office's COM application objects; a plain application object
    /// (the in-memory Office) gets the handler as a plain event, which Mono's ComAwareEventInfo does not do
    /// (it throws NotImplementedException), as the wrappers' own events are attached (SubscribeEvents).
    /// </summary>
    internal sealed class ComAwareEventInfo
    {
        private readonly Type _type;
        private readonly string _name;

        public ComAwareEventInfo(Type type, string name)
        {
            _type = type;
            _name = name;
        }

        public void AddEventHandler(object target, Delegate handler)
        {
            if (Marshal.IsComObject(target)) new System.Runtime.InteropServices.ComAwareEventInfo(_type, _name).AddEventHandler(target, handler);
            else _type.GetEvent(_name).AddEventHandler(target, handler);
        }

        public void RemoveEventHandler(object target, Delegate handler)
        {
            if (Marshal.IsComObject(target)) new System.Runtime.InteropServices.ComAwareEventInfo(_type, _name).RemoveEventHandler(target, handler);
            else _type.GetEvent(_name).RemoveEventHandler(target, handler);
        }
    }
}
