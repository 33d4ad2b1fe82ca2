/*
 * Kinds of change to a configured library; Add is 0, the default.
 */
namespace ZaltaVan.Model.Library
{
    public enum ConfiguredLibraryUpdateMode
    {
        Add,
        Delete,
        Update
    }
}
