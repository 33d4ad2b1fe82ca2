/*
 * Declares a public class with no state; its only member is a parameterless constructor.
 */
namespace ZaltaVan.Model.Messages
{
    public class BackstageShownMessage
    {
        public BackstageShownMessage()
        {
        }
    }
}
