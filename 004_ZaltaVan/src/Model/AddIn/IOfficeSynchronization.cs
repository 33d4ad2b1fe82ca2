/*
 * Declares a readiness signal pair: one call marks ready, the other waits for that mark.
 */
namespace ZaltaVan.Model.AddIn {
    public interface IOfficeSynchronization
    {
        void SetIsReady();

        void WaitIsReady();
    }
}
