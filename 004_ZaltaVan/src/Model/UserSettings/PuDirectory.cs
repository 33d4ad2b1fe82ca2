/*
 * A PuString subtype for directories, adding no behavior of its own.
 */
namespace ZaltaVan.Model.UserSettings
{
    public class PuDirectory : PuString
    {
        public PuDirectory(string value) : base(value) { }
    }
}
