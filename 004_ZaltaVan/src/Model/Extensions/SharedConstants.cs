namespace ZaltaVan.Model.Extensions;

/// <summary>
/// Constants shared by the library extensions and the core that downloads them.
/// </summary>
public static class SharedConstants
{
    public static readonly ExtensionConstants EXTENSION = new ExtensionConstants();

    public sealed class ExtensionConstants
    {
        /// <summary>
        /// Extensions come as archives (ExtensionsHelper matches "....zip").
        /// </summary>
        public string EXTENSION => ".zip";
    }
}
