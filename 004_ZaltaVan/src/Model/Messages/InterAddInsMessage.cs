/*
 * Wraps one MessageType value, fixed at construction, and prints it after a fixed prefix in
 * ToString.
 */
namespace ZaltaVan.Model.Messages
{
    public class InterAddInsMessage
    {
        public InterAddInsMessage(MessageType message)
        {
            Message = message;
        }

        public MessageType Message { get; }

        public override string ToString()
        {
            return "Inter Add-Ins message: " + Message;
        }

        /// <summary>
        /// ToString shows the enum member's name, such as ActivateEvents.
        /// </summary>
        public enum MessageType
        {
            DeactivateEvents,
            ActivateEvents,
        }
    }
}
