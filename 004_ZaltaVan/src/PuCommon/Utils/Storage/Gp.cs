namespace PuCommon.Utils.Storage
{
    /// <summary>
    /// Names of the add-in's embedded images, as ResourcesManager.GetImageSource takes them (file
    /// name under the add-in's Images folder).
    /// </summary>
    public static class Gp
    {
        public const string pngEmail = "Email.png";

        public const string pngImport = "Import.png";

        public const string kpngMinionsup = "Minionsup.png";

        public const string kpngMinionsdown = "Minionsdown.png";
    }
}
