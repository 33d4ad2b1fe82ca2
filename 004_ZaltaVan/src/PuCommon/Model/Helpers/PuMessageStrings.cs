namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Fixed opening parts of the log messages of the download files; each caller appends the path
    /// and the rest of the sentence (in German, as the callers write it).
    /// </summary>
    public static class PuMessageStrings
    {
        public const string Can_not_delete_file = "Datei kann nicht gelöscht werden: ";

        public const string CouldNotRecognizeImageFileErrorMessage = "Bilddatei nicht erkannt: ";

        public const string CouldNotResizeAndSaveImageFileErrorMessage = "Bilddatei konnte nicht verkleinert und gespeichert werden: ";

        public const string IncompatiblePreformattedPowerpointTemplateErrorMessage = "Nicht kompatible vorformatierte Vorlage: ";
    }
}
