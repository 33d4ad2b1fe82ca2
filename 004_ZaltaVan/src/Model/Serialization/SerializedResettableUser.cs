/*
 * Carries one resettable user's Id, name and installation date as plain strings.
 */
namespace ZaltaVan.Model.Serialization
{
    public class SerializedResettableUser
    {
        public string Id { get; set; }

        public string UserName { get; set; }

        public string InstallationDate { get; set; }
    }
}
