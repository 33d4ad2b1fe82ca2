/*
 * Contract exposing a settable list of SerializedAffiliate items.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedAffiliates
    {
        List<SerializedAffiliate> Affiliates
        {
            get; set;
        }
    }
}
