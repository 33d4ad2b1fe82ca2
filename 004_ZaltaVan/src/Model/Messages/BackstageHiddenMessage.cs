/*
 * Declares an internal class with no state; its only member is a parameterless constructor.
 */
namespace ZaltaVan.Model.Messages
{
    class BackstageHiddenMessage
    {
        public BackstageHiddenMessage()
        {
        }
    }
}
