/*
 * Immutable holder for a Freepik credits count, set once at construction.
 */
namespace ZaltaVan.Model.FeatureInformation.Freepik;

public class FreepikInformation
{
    public FreepikInformation(int credits)
    {
        Credits = credits;
    }

    public int Credits { get; }
}
