/*
 * Renders a client context type as the decimal text of its integer value.
 */
namespace ZaltaVan.Model.ClientContext
{
    public static class PuClientContextTypeExtension
    {
        public static string GetValue(this PuClientContextType clientContextType)
        {
            return ((int)clientContextType).ToString();
        }
    }
}
