namespace ZaltaVan.Model.Extensions
{
    /// <summary>
    /// Common identity shared by every extension, used to sort and tell extensions apart.
    /// </summary>
    public interface IPuExtension
    {
        /// <summary>
        /// Defines the ordering (ascending) of the extensions.
        /// </summary>
        int Order { get; }
        /// <summary>
        /// Defines the unique identifier of the extension.
        /// </summary>
        string Id { get; }
        /// <summary>
        /// Defines the unique name identifier of the extension.
        /// </summary>
        string Name { get; }
        /// <summary>
        /// Defines if the extension is an extension of PU (or not).
        /// </summary>
        bool IsZaltaVanExtension { get; }
    }
}
