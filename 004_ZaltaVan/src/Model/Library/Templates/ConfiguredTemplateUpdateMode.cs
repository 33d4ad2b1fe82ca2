/*
 * Names three update modes for configured templates: add, delete and update.
 */
namespace ZaltaVan.Model.Library.Templates
{
    public enum ConfiguredTemplateUpdateMode
    {
        Add,
        Delete,
        Update
    }
}
