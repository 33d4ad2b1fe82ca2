/*
 * Design-time IPuActionProvider in which GetAction and IsRegistered both throw
 * NotImplementedException. It only works where no action is looked up.
 */
using ZaltaVan.Model.Actions;
using System;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.DesignTime.TaskPane
{
    class DesignTimeActionProvider : IPuActionProvider
    {
        public IPuAction GetAction(string id)
        {
            throw new NotImplementedException();
        }

        public bool IsRegistered(string id)
        {
            throw new NotImplementedException();
        }
    }
}
