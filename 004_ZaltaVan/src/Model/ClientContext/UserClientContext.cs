/*
 * Client context that marks the caller as a user and reports the User context value.
 */
using ZaltaVan.Model.ClientContext;

namespace ZaltaVan.Model.ClientContext
{
    public class UserClientContext : PuClientContext
    {
        public override bool IsUser => true;

        public override string GetValue() => PuClientContextType.User.GetValue();
    }
}
