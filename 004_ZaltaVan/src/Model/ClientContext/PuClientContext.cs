namespace ZaltaVan.Model.ClientContext
{
    /// <summary>
    /// Tells the server on whose behalf a request is made. GetValue is the value sent with each
    /// request; the flags let callers ask which kind of context they hold.
    /// </summary>
    public abstract class PuClientContext
    {
        public virtual bool IsUser => false;

        public virtual bool IsZaltaVanActivator => false;

        public abstract string GetValue();
    }
}
