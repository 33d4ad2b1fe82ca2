/*
 * Global test switches: a mutable unit-testing flag and a fixed Office version.
 */
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Helpers
{
    public class ConstantsUnitTests
    {
        public static bool UNIT_TESTING = false;

        public const OfficeVersionType OFFICE_VERSION = OfficeVersionType.Office2013;
    }
}
