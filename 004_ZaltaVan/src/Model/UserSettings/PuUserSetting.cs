using PuCommon.Model.Localization;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    ///     ZaltaVan user setting.
    /// </summary>
    /// <typeparam name="T">Type of the value, inherits of PuGeneric.</typeparam>
    public class PuUserSetting<T> : IPuUserSetting where T : PuGeneric
    {
        /// <summary>
        ///     Construct a PuUserSetting
        /// </summary>
        /// <param name="settingGroup"></param>
        /// <param name="alwaysSerialized"></param>
        public PuUserSetting(string id, T defaultValue, T value, string settingGroup, ILocalizedString localizedDescription, SettingType type, bool isHidden = false, bool alwaysSerialized = false) 
            : this(id, defaultValue, value, settingGroup, localizedDescription, type, LicenseManager.Instance.IsValidLicense, isHidden, alwaysSerialized)
        {
        }

        /// <summary>
        ///     Construct a PuUserSetting
        /// </summary>
        /// <param name="settingGroup"></param>
        /// <param name="alwaysSerialized"></param>
        /// <param name="isDisplayedInFreeVersion">Is the option Enabled in the free version</param>
        public PuUserSetting(string id, T defaultValue, T value, string settingGroup, ILocalizedString localizedDescription, SettingType type, bool isDisplayedInFreeVersion, bool isHidden, bool alwaysSerialized)
        {
            // Type must be assigned before the id is computed from it.
            Type = type;
            // The stored id carries the application prefix, so lookups must use ComputeSettingId
            // too.
            Id = ComputeSettingId(id, type);
            // A null description becomes an empty non-localized string so DisplayName never
            // dereferences null.
            LocalizedDescription = localizedDescription ?? NotLocalizedString.Empty();
            DefaultValue = defaultValue;
            Value = value;
            SettingGroup = settingGroup;
            IsDisplayedInFreeVersion = isDisplayedInFreeVersion;
            IsHidden = isHidden;
            AlwaysSerialized = alwaysSerialized;
        }

        /// <summary>
        /// For example id "language" with SettingType.Word gives "Word.language"; unknown types add
        /// no prefix.
        /// </summary>
        public static string ComputeSettingId(string id, SettingType type)
        {
            return GetAppType(type) + id;
        }

        private static string GetAppType(SettingType type)
        {
            switch (type)
            {
                case SettingType.PowerPoint:
                    return $"{nameof(SettingType.PowerPoint)}{'.'}";
                case SettingType.Excel:
                    return $"{nameof(SettingType.Excel)}{'.'}";
                case SettingType.Word:
                    return $"{nameof(SettingType.Word)}{'.'}";
                case SettingType.ZaltaVan:
                    return $"{nameof(SettingType.ZaltaVan)}{'.'}";
                default:
                    return string.Empty;
            }
        }

        #region < GETTER/SETTER >

        /// <summary>
        ///     Gets or sets the default user setting value.
        /// </summary>
        public T DefaultValue { get; }

        /// <summary>
        ///     Gets or sets the user setting value.
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        ///     Gets or sets the description of the user setting value.
        /// </summary>
        public ILocalizedString LocalizedDescription { get; }

        /// <summary>
        /// Will always be serialized.
        /// </summary>
        public bool AlwaysSerialized { get; }

        /// <summary>
        /// Setting key
        /// </summary>
        public string Id { get; }

        /// <summary>
        ///     Gets the diaplay name
        /// </summary>
        public string DisplayName => LocalizedDescription.GetString();

        /// <summary>
        /// Setting Group
        /// </summary>
        public string SettingGroup { get; }

        /// <summary>
        /// Application the setting belongs to; also decides the id prefix.
        /// </summary>
        public SettingType Type { get; }

        /// <summary>
        /// True if the setting is to be Hidden in UI
        /// </summary>
        public bool IsHidden { get; }

        /// <summary>
        /// True if setting has to be Serialized
        /// </summary>
        public bool IsSerialized => true;

        /// <summary>
        /// The Setting is Locked by Default in free mode
        /// </summary>
        public bool IsDisplayedInFreeVersion { get; }

        #endregion
    }
}
