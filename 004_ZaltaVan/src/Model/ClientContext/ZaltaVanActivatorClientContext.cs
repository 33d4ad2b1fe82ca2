/*
 * Client context that marks the caller as the ZaltaVan activator and reports the ZaltaVanActivator
 * context value.
 */
using ZaltaVan.Model.ClientContext;

namespace ZaltaVan.Model.ClientContext
{
    public class ZaltaVanActivatorClientContext : PuClientContext
    {
        public override bool IsZaltaVanActivator => true;

        public override string GetValue() => PuClientContextType.ZaltaVanActivator.GetValue();
    }
}
