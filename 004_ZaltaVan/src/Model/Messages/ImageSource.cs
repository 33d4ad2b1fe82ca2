namespace ZaltaVan.Model.Messages
{
    /// <summary>
    /// Names of the add-in images a notification shows (NotificationImpl's image, looked up by
    /// ResourcesManager.GetImageSource). Kept in this namespace, the one of its caller's imports
    /// that holds no other ImageSource, so it clashes nowhere with System.Windows.Media.ImageSource.
    /// </summary>
    public static class ImageSource
    {
        /// <summary>
        /// The image of the ribbon's language buttons.
        /// </summary>
        public const string LanguageChange = "translation_language_options_32x32.png";
    }
}
