/*
 * Chooses how third-party setup is timed; Syncronous is first, so it is the default value.
 */
namespace ZaltaVan.Model.AddIn {
    public enum ThirdPartyInitializationMode
    {
        Syncronous,
        Asynchronous,
        UiBeforeRest
    }
}
