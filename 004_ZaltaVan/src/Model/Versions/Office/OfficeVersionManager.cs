/*
 * Classifies Office version strings into OfficeVersionType values and answers three feature
 * questions from version thresholds. GetOfficeVersionType tries numeric thresholds first, then
 * text prefixes, and GetStrictOfficeVersionType turns an unsupported result into an exception.
 * Each feature check stores its first computed answer in a nullable field and returns it on later
 * calls; two read the running application's version, one takes it as an argument.
 */
using System;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Versions.Office;
using PuTranslations.Properties;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Versions.Office
{
    public class OfficeVersionManager : IOfficeVersionManager
    {
        #region < CONSTRUCTORS >

        /// <summary>
        /// Each instance keeps its own cached answers, separate from those of the shared Instance.
        /// </summary>
        public OfficeVersionManager()
        {
        }

        /// <summary>The one instance the add-ins' start code and helpers read.</summary>
        public static OfficeVersionManager Instance { get; } = new OfficeVersionManager();

        #endregion

        #region < IOfficeVersionManager >

        public OfficeVersionType GetStrictOfficeVersionType(string version)
        {
            var type = GetOfficeVersionType(version);

            if (type == OfficeVersionType.UNSUPPORTED)
            {
                // Unparseable strings and versions outside the table below both land here.
                throw new Exception(Translations.THE_OFFICE_VERSION_YOU_ARE_USING_IS_NOT_SUPPORTED_BY_ZALTAVAN_ADD_IN);
            }

            return type;
        }

        public OfficeVersionType GetOfficeVersionType(string version)
        {
            if (!Version.TryParse(version, out var versionObject))
            {
                // A null, empty or malformed string, or one with fewer than two numeric parts,
                // stops here, so the prefix checks below never see an unparseable value.
                return OfficeVersionType.UNSUPPORTED;
            }

            // Thresholds are checked from the highest down, so each version gets the first band it
            // reaches.
            if (versionObject.CompareTo(Version.Parse("16.0.6000.0")) >= 0)
            {
                return OfficeVersionType.O_365_2206;
            }

            // Example: "16.0.5400.0" fails the 6000 check and passes this one, giving O_365_2202.
            if (versionObject.CompareTo(Version.Parse("16.0.5300.0")) >= 0)
            {
                return OfficeVersionType.O_365_2202;
            }

            if (versionObject.CompareTo(Version.Parse("16.0.4890.0")) >= 0)
            {
                return OfficeVersionType.O_365_2107;
            }

            // Prefix checks compare text, not numbers: "16.0.4" also matches "16.0.42…" builds, so
            // it must come after the longer prefixes it would shadow.
            if (version.StartsWith("16.0.426"))
            {
                // Only versions below 16.0.4890 reach the prefix checks: "16.0.4266.1001" gives
                // O_365_2009, "16.0.4229.1000" gives Office365 and "16.0.4100.0" gives O_365_2103.
                return OfficeVersionType.O_365_2009;
            }

            if (version.StartsWith("16.0.423"))
            {
                return OfficeVersionType.O_365_2002;
            }

            if (version.StartsWith("16.0.42"))
            {
                return OfficeVersionType.Office365;
            }

            if (version.StartsWith("16.0.4"))
            {
                return OfficeVersionType.O_365_2103;
            }

            if (version.StartsWith("16.0"))
            {
                // Any other 16.0 build, such as "16.0.3000.0", ends up here; other major versions
                // are unsupported.
                return OfficeVersionType.Office2016;
            }

            return OfficeVersionType.UNSUPPORTED;
        }

        #region < SVG >
        private static Version SvgMinimalVersion => Version.Parse("16.0.13624.0");

        private bool? _supportsSvgFormat;

        public bool SupportsSvgFormat
        {
            get
            {
                if (_supportsSvgFormat.HasValue)
                {
                    return _supportsSvgFormat.Value;
                }

                if (!Version.TryParse(OfficeGlobals.Instance.PuOfficeApplication.Version, out var versionObject))
                {
                    // A failed parse is not cached, so the next read tries again.
                    return false;
                }

                var result = versionObject.CompareTo(SvgMinimalVersion);
                // Strictly greater: exactly 16.0.13624.0 counts as unsupported.
                _supportsSvgFormat = result > 0;

                return _supportsSvgFormat.Value;
            }
        }

        #endregion

        #region MenuFocusCell

        private static Version MenuFocusCellMinimalVersion => Version.Parse("14.0.5130.0");

        private bool? _supportsMenuFocusCell;

        public bool SupportsMenuFocusCell(string officeVersion)
        {
            if (_supportsMenuFocusCell.HasValue)
            {
                return _supportsMenuFocusCell.Value;
            }

            if (!Version.TryParse(officeVersion, out var versionObject))
            {
                return false;
            }

            var result = versionObject.CompareTo(MenuFocusCellMinimalVersion);
            // After the first parse succeeds, later calls return this answer whatever version they
            // pass.
            _supportsMenuFocusCell = result > 0;

            return _supportsMenuFocusCell.Value;
        }

        #endregion

        #region ReadOnlyOperations

        private static Version ReadOnlyOperationsMaximalVersion => Version.Parse("16.0.14827.0");

        private bool? _supportsReadOnlyOperations;

        public bool SupportsReadOnlyOperations()
        {
            if (_supportsReadOnlyOperations.HasValue)
            {
                return _supportsReadOnlyOperations.Value;
            }

            if (!Version.TryParse(OfficeGlobals.Instance.PuOfficeApplication.Version, out var versionObject))
            {
                return false;
            }

            var result = versionObject.CompareTo(ReadOnlyOperationsMaximalVersion);
            // Inclusive upper bound: 16.0.14827.0 and lower are true, later builds false.
            _supportsReadOnlyOperations = result <= 0;

            return _supportsReadOnlyOperations.Value;
        }

        #endregion

        #endregion
    }
}
