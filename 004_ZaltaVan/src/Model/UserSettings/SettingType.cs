namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    /// Tells which application a setting belongs to.
    /// </summary>
    public enum SettingType
    {
        PowerUser, PowerPoint, Excel, Word
    }
}
