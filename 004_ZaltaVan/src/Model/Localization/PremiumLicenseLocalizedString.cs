/*
 * Picks between two localized strings by licence state, checking the licence on every call rather
 * than at construction, so the text follows licence changes.
 */
using ZaltaVan.Model.License;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.Localization
{
	public class PremiumLicenseLocalizedString : ILocalizedString
	{
		private readonly ILicenseManager _licenceManager;
		private readonly ILocalizedString _stringWhenFreeLicense;
		private readonly ILocalizedString _stringWhenPremiumLicense;

		public PremiumLicenseLocalizedString(ILicenseManager licenceManager, ILocalizedString stringWhenPremiumLicense, ILocalizedString stringWhenFreeLicense)
		{
			// All three dependencies are checked as non-null up front, so the getters can use them
			// without further checks.
			PuContract.RequiresNotNull(PuContract.CheckParam(licenceManager, "licenceManager"));
			PuContract.RequiresNotNull(PuContract.CheckParam(stringWhenPremiumLicense, "stringWhenPremiumLicense"));
			PuContract.RequiresNotNull(PuContract.CheckParam(stringWhenFreeLicense, "stringWhenFreeLicense"));
			_licenceManager = licenceManager;
			_stringWhenPremiumLicense = stringWhenPremiumLicense;
			_stringWhenFreeLicense = stringWhenFreeLicense;
		}

		/// <summary>
		/// Both getters follow the same rule: a valid licence selects the premium string, and
		/// anything else selects the free one.
		/// </summary>
		public string GetString()
		{
			if (_licenceManager.IsValidLicense)
			{
				return _stringWhenPremiumLicense.GetString();
			}
			return _stringWhenFreeLicense.GetString();
		}

		public string GetStringInvariant()
		{
			if (_licenceManager.IsValidLicense)
			{
				return _stringWhenPremiumLicense.GetStringInvariant();
			}
			return _stringWhenFreeLicense.GetStringInvariant();
		}
	}
}
