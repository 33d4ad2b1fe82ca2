/*
 * Holds optional feature details read from serialized data, here only Freepik credits.
 * SetInformation returns false for null input or a missing Freepik part. It returns true once a
 * FreepikInformation is built from the serialized credits. A missing part leaves any earlier value
 * in place, so HasFreepikInformation keeps reporting it.
 */
using ZaltaVan.Model.FeatureInformation.Freepik;
using ZaltaVan.Model.Serialization;

namespace ZaltaVan.Model.FeatureInformation;

public class FeaturesInformation
{
    public FreepikInformation? FreepikInformation { get; private set; }
    public bool HasFreepikInformation => FreepikInformation != null;

    public bool SetInformation(ISerializedFeaturesInformation serializedFeaturesInformation)
    {
        if (serializedFeaturesInformation == null) return false;

        if (SetFreepikInformation(serializedFeaturesInformation.Freepik))
            return true;

        return false;
    }

    public bool SetFreepikInformation(ISerializedFreepikInformation? serializedFreepikInformation)
    {
        if (serializedFreepikInformation != null)
        {
            FreepikInformation = new FreepikInformation(serializedFreepikInformation.Credits);
            return true;
        }
        return false;
    }
}
