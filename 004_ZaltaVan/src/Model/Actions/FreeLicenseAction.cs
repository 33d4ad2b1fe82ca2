/*
 * Represents an action whose Execute override runs the supplied delegate directly. Its two
 * constructors only forward to the base class, one with a key combination and one without.
 */
using System;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.Actions
{
    public class FreeLicenseAction : PuAction
    {
        public FreeLicenseAction(string name, PuKeys keys, Action action, string helpLink) : base(name, keys, action, helpLink)
        {
        }

        public FreeLicenseAction(string name, Action action, string helpLink) : base(name, action, helpLink)
        {
        }

        protected override void Execute(Action action)
        {
            action.Invoke();
        }
    }
}
