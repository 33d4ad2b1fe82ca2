/*
 * Pairs the third-party elements to initialize with their initialization mode.
 */
namespace ZaltaVan.Model.AddIn
{
    public record AddInInitializationSetting(ThirdPartyElements InitializationElements,
                                             ThirdPartyInitializationMode InitializationMode);
}
