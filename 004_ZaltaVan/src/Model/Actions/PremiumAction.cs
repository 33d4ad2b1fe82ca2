/*
 * An action that runs its delegate only under a valid license and otherwise shows an upgrade
 * notification instead. The license is checked on each Execute, so a change in license state takes
 * effect on the next run without rebuilding the action. The two constructors differ only in
 * whether keys are passed to the base.
 */
using System;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.Actions
{
    public class PremiumAction : PuAction
    {
        private readonly ILicenseManager _licenseManager;
        private readonly INotificationManager _notificationManager;

        public PremiumAction(string name, PuKeys keys, Action action, ILicenseManager licenseManager, string helpLink,
            INotificationManager notificationManager) : base(name, keys, action, helpLink)
        {
            // Only the license manager is checked for null. The notification manager is used only
            // when the license is invalid, so a null one fails only at that point.
            PuContract.RequiresNotNull(PuContract.CheckParam(licenseManager, "licenseManager"));
            _licenseManager = licenseManager;
            _notificationManager = notificationManager;
        }

        public PremiumAction(string name, Action action, ILicenseManager licenseManager, string helpLink,
            INotificationManager notificationManager) : base(name, action, helpLink)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(licenseManager, "licenseManager"));
            _licenseManager = licenseManager;
            _notificationManager = notificationManager;
        }

        protected override void Execute(Action action)
        {
            // Read at call time rather than stored, so the same action can be locked and unlocked
            // over its lifetime.
            if (_licenseManager.IsValidLicense)
            {
                action.Invoke();
            }
            else
            {
                _notificationManager.AddNotification(
                    new FreeVersionNotification(Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE), true);
            }
        }
    }
}
