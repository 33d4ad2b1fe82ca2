/*
 * Abstract base that exposes one untyped, settable Value object.
 */
namespace ZaltaVan.Model.Interfaces
{
    public abstract class PuGeneric
    {
        protected PuGeneric()
        {
        }

        public object Value { get; set; }
    }
}
