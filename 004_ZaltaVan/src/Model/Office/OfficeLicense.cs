/*
 * Result of an Office licence check: a status code plus the licensed product names, built through
 * three factory methods that each trace the new object's ToString text. CreateOfficeLicense
 * defaults to STATUS_OK (0), CreateGeneralErrorOfficeLicense uses -1 with no products, and
 * CreateErrorOfficeLicense takes any code, such as STATUS_SCRIPTS_NOT_FOUND (-2).
 */
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Office
{
    public class OfficeLicense
    {
        public const int STATUS_OK = 0;
        public const int STATUS_SCRIPTS_NOT_FOUND = -2;

        public IEnumerable<string> LicensedProducts { get; set; }
        public int Status { get; set; }

        /// <summary>
        /// Starts with a labelled status and appends the joined product names only when there is at
        /// least one, so an error licence prints just its code.
        /// </summary>
        public override string ToString()
        {
            var value = Log.A.G.V(44656) + Status;
            if (LicensedProducts.Any())
            {
                value += Log.A.G.V(44675) + string.Join(Log.A.G.V(34393), LicensedProducts);
            }
            return value;
        }

        public static OfficeLicense CreateGeneralErrorOfficeLicense()
        {
            OfficeLicense officeLicense = new OfficeLicense { LicensedProducts = Enumerable.Empty<string>(), Status = -1 };
            LogHelper.Trace(Log.A.G.V(44682) + officeLicense);
            return officeLicense;
        }

        public static OfficeLicense CreateErrorOfficeLicense(int status)
        {
            OfficeLicense officeLicense = new OfficeLicense { LicensedProducts = Enumerable.Empty<string>(), Status = status };
            LogHelper.Trace(Log.A.G.V(44682) + officeLicense);
            return officeLicense;
        }
    
        /// <summary>
        /// licensedProducts must not be null: the trace line calls ToString, whose Any call throws
        /// ArgumentNullException on null.
        /// </summary>
        public static OfficeLicense CreateOfficeLicense(IEnumerable<string> licensedProducts, int status = STATUS_OK)
        {
            OfficeLicense officeLicense = new OfficeLicense { LicensedProducts = licensedProducts, Status = status };
            LogHelper.Trace(Log.A.G.V(44682) + officeLicense);
            return officeLicense;
        }
    }
}
