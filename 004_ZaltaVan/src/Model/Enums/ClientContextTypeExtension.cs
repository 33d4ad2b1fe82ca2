/*
 * Gives a ClientContextType as the decimal text of its integer value, so a member with value 2
 * yields "2".
 */
namespace ZaltaVan.Model.Enums
{
    public static class ClientContextTypeExtension
    {
        public static string GetValue(this ClientContextType clientContextType)
        {
            return ((int)clientContextType).ToString();
        }
    }
}
