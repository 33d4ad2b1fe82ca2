/*
 * Counts how many resources from ZaltaVan library extensions are inserted in each of four
 * categories: charts, icons, maps and templates. When a category's count reaches its threshold, it
 * shows a sticky license-reminder notification through the application. Each category has its own
 * counter and threshold, and the counters only ever increase. The notification therefore fires
 * once per category for the lifetime of an instance. Insertions from null or non-ZaltaVan
 * extensions are not counted.
 */
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;

namespace ZaltaVan.Model.Inserter
{
	public class LibraryInserterIpCheck
	{
		private const string IMAGE_RESOURCE_NAME = "Alarm2_118x100.png";
		private const string PU_TERMS_AND_CONDITIONS_URL = "https://www.vendor.example/terms";

		private readonly Interfaces.IPuOfficeApplication _application;
		private readonly int _chartsThreshold;

		private readonly int _iconsThreshold;

		private readonly int _mapsThreshold;
		private readonly int _templatesThreshold;
		private int _puChartsInsertionCount;

		private int _puIconsInsertionCount;

		//ZaltaVan intellectual property check
		private int _puMapsInsertionCount;

		private int _puTemplatesInsertionCount;

		/// <summary>
		/// The application must not be null; the thresholds are stored as given, with no range
		/// check.
		/// </summary>
		public LibraryInserterIpCheck(Interfaces.IPuOfficeApplication application, int templatesThreshold, int iconsThreshold, int mapsThreshold, int chartsThreshold)
		{
			PuContract.RequiresNotNull(PuContract.CheckParam(application, "application"));

			_application = application;
			_templatesThreshold = templatesThreshold;
			_iconsThreshold = iconsThreshold;
			_mapsThreshold = mapsThreshold;
			_chartsThreshold = chartsThreshold;
		}

		public void CheckCharts(Library.IPuLibraryExtension extension)
		{
			if (extension == null || !extension.IsZaltaVanExtension)
				return;

			// The counter is incremented before the equality test. With a threshold of 3, the
			// third qualifying chart insertion shows the notification, and the fourth and later
			// ones do not. A threshold of zero or below is never matched, because the first
			// compared value is already 1.
			if (++_puChartsInsertionCount == _chartsThreshold)
				ShowIntellectualPropertyInfringementNotification();
		}

		public void CheckIcons(Library.IPuLibraryExtension extension)
		{
			if (extension == null || !extension.IsZaltaVanExtension)
				return;

			if (++_puIconsInsertionCount == _iconsThreshold)
				ShowIntellectualPropertyInfringementNotification();
		}

		public void CheckMaps(Library.IPuLibraryExtension extension)
		{
			if (extension == null || !extension.IsZaltaVanExtension)
				return;

			if (++_puMapsInsertionCount == _mapsThreshold)
				ShowIntellectualPropertyInfringementNotification();
		}

		/// <summary>
		/// Callers pass the ZaltaVan flag directly instead of an extension, so there is no null
		/// case to skip.
		/// </summary>
		public void CheckTemplates(bool isZaltaVanExtension)
		{
			if (!isZaltaVanExtension)
				return;

			if (++_puTemplatesInsertionCount == _templatesThreshold)
				ShowIntellectualPropertyInfringementNotification();
		}

		private void ShowIntellectualPropertyInfringementNotification()
		{
			// The translated title and text, a link caption, the terms link and an image resource
			// name are passed in that order.
			var notification = new ResourceImageStickyNotification(
				PuTranslations.Properties.Translations.NOTIFICATION_TITLE_IT_APPEARS_THAT_YOU_HAVE_INSERTED_MANY_RESOURCES_FROM_THE_ZALTAVAN_LIBRARY_PLEASE_KEEP_IN_MIND_THAT_THE_LICENSE_AGREEMENT_STRICTLY_PROHIBITS_EXTRACTING_RESOURCES_FOR_COMPILATION_OUTSIDE_OF_ZALTAVAN_MAKE_SURE_YOU_DON_T_INFRINGE_INTELLECTUAL_PROPERTY,
				PuTranslations.Properties.Translations.NOTIFICATION_TEXT_IT_APPEARS_THAT_YOU_HAVE_INSERTED_MANY_RESOURCES_FROM_THE_ZALTAVAN_LIBRARY_PLEASE_KEEP_IN_MIND_THAT_THE_LICENSE_AGREEMENT_STRICTLY_PROHIBITS_EXTRACTING_RESOURCES_FOR_COMPILATION_OUTSIDE_OF_ZALTAVAN_MAKE_SURE_YOU_DON_T_INFRINGE_INTELLECTUAL_PROPERTY,
				PuTranslations.Properties.Translations.READ_THE_TERMS,
				"https://www.vendor.example/terms",
				"Alarm2_118x100.png",
				false);

			bool isDisplayed = _application.ShowStickyNotification(notification);
		}
	}
}
