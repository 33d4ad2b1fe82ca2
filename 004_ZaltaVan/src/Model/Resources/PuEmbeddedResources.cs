namespace ZaltaVan.Model.Resources
{
    /// <summary>
    /// Names of the files this library embeds as manifest resources.
    /// </summary>
    public static class PuEmbeddedResources
    {
        /// <summary>The ciphered Aspose.Cells licence (not embedded in this tree).</summary>
        public const string DBE_AES = "ZaltaVan.Resources.dbe.aes";

        /// <summary>The ciphered Aspose.Slides licence (not embedded in this tree).</summary>
        public const string DBE_CIPHER = "ZaltaVan.Resources.dbe.cipher";
    }
}
