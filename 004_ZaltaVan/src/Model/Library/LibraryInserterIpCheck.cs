/*
 * Counts insertions of the product's own library resources per kind (templates, icons, maps,
 * charts). When a kind's count reaches its configured threshold, it shows a sticky notification
 * reminding the user of the license terms. Each Check method ignores content that is not a product
 * extension, pre-increments its own counter and compares it for equality with that kind's
 * threshold. All four checks share one helper that builds the notification and hands it to the
 * application passed to the constructor.
 */
using System.Windows;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using ZaltaVan.Views.Library;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace ZaltaVan.Model.Library
{
    /// <summary>
    /// Intellectual property verification class. Anti-piratery strategy
    /// Controlled times when an extension is inserted in a slide.
    /// </summary>
    public class LibraryInserterIpCheck
    {
        private const string IMAGE_RESOURCE_NAME = "Alarm2_118x100.png";

        private const string PU_TERMS_AND_CONDITIONS_URL = "https://www.vendor-site.example/terms";

        #region Fields

        /// <summary>
        /// Receives the sticky notification; the constructor rejects a null application through the
        /// contract check.
        /// </summary>
        private readonly IPuOfficeApplication _application;
        /// <summary>
        /// Thresholds are compared by equality against counts that start at 1, so a threshold of 0
        /// or below never triggers its notification.
        /// </summary>
        private readonly int _templatesThreshold;
        private readonly int _iconsThreshold;
        private readonly int _mapsThreshold;
        private readonly int _chartsThreshold;

        /// <summary>
        /// Running counts per kind start at zero and are never reset, so they last as long as this
        /// instance and a new instance counts afresh.
        /// </summary>
        private int _puTemplatesInsertionCount;
        private int _puIconsInsertionCount;
        private int _puMapsInsertionCount;
        private int _puChartsInsertionCount;
        #endregion

        public LibraryInserterIpCheck(IPuOfficeApplication application, int templatesThreshold, int iconsThreshold,
            int mapsThreshold, int chartsThreshold)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));

            _application = application;

            _templatesThreshold = templatesThreshold;
            _iconsThreshold = iconsThreshold;
            _mapsThreshold = mapsThreshold;
            _chartsThreshold = chartsThreshold;
        }

        public void CheckCharts(IPuLibraryExtension extension)
        {
            // Null extensions and non-product extensions return before counting, so they never
            // advance the counter.
            if (extension == null || !extension.IsZaltaVanExtension)
            {
                return;
            }

            // Pre-increment makes the first counted chart 1. With a threshold of 3, the third
            // chart shows the notice and the fourth (count 4) no longer equals the threshold, so
            // later charts stay silent.
            if (++_puChartsInsertionCount == _chartsThreshold)
            {
                ShowIntellectualPropertyInfringementNotification();
            }
        }

        public void CheckIcons(IPuLibraryExtension extension)
        {
            if (extension == null || !extension.IsZaltaVanExtension)
            {
                return;
            }

            if (++_puIconsInsertionCount == _iconsThreshold)
            {
                ShowIntellectualPropertyInfringementNotification();
            }
        }

        public void CheckMaps(IPuLibraryExtension extension)
        {
            if (extension == null || !extension.IsZaltaVanExtension)
            {
                return;
            }

            if (++_puMapsInsertionCount == _mapsThreshold)
            {
                ShowIntellectualPropertyInfringementNotification();
            }
        }

        /// <summary>
        /// Takes a flag instead of an extension, so no null check is needed. Otherwise it follows
        /// the same count-and-compare rule as the other checks.
        /// </summary>
        public void CheckTemplates(bool isZaltaVanExtension)
        {
            if (!isZaltaVanExtension)
            {
                return;
            }

            if (++_puTemplatesInsertionCount == _templatesThreshold)
            {
                ShowIntellectualPropertyInfringementNotification();
            }
        }

        #region Private helpers

        /// <summary>
        /// Builds the notification from the translated title, text and button label plus the terms
        /// link and image resource name, then shows it through the application.
        /// </summary>
        private void ShowIntellectualPropertyInfringementNotification()
        {
            var ipInfringementNotification = new ResourceImageStickyNotification
            (
                Translations.NOTIFICATION_TITLE_IT_APPEARS_THAT_YOU_HAVE_INSERTED_MANY_RESOURCES_FROM_THE_ZALTAVAN_LIBRARY_PLEASE_KEEP_IN_MIND_THAT_THE_LICENSE_AGREEMENT_STRICTLY_PROHIBITS_EXTRACTING_RESOURCES_FOR_COMPILATION_OUTSIDE_OF_ZALTAVAN_MAKE_SURE_YOU_DON_T_INFRINGE_INTELLECTUAL_PROPERTY,
                Translations.NOTIFICATION_TEXT_IT_APPEARS_THAT_YOU_HAVE_INSERTED_MANY_RESOURCES_FROM_THE_ZALTAVAN_LIBRARY_PLEASE_KEEP_IN_MIND_THAT_THE_LICENSE_AGREEMENT_STRICTLY_PROHIBITS_EXTRACTING_RESOURCES_FOR_COMPILATION_OUTSIDE_OF_ZALTAVAN_MAKE_SURE_YOU_DON_T_INFRINGE_INTELLECTUAL_PROPERTY,
                Translations.READ_THE_TERMS,
                PU_TERMS_AND_CONDITIONS_URL,
                IMAGE_RESOURCE_NAME,
                false
            );

            // The returned value is ignored.
            var _ = _application.ShowStickyNotification(ipInfringementNotification);
        }
        #endregion
    }
}
