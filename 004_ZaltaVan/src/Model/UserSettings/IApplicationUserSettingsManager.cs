/*
 * Declares the user-settings contracts. A base manager serializes, initializes and returns
 * settings. An application manager adds pane sizes, template libraries and command-center options.
 * Small role interfaces each group a few related settings. IPuUserSetting describes one setting's
 * identity, group, type and display flags, and its combo-box and generic-value variants hold the
 * value itself.
 */
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using System;
using System.Collections.Generic;

namespace ZaltaVan.Model.UserSettings
{
    public interface IApplicationUserSettingsManager : IUserSettingsManager
    {
        /// <summary>
        /// CanShowNotificationsAtStartup is read-only, while every other member of this interface
        /// has a setter.
        /// </summary>
        bool CanShowNotificationsAtStartup { get; }
        int TabExplorerHeight { get; set; }
        int TaskPaneMapsWidth { get; set; }

        List<CategorizedTemplates> ConfiguredTemplatesLibraries { get; set; }
        List<CategorizedTemplates> CompanyTemplatesLibraries { get; set; }
        string LibraryTemplatesFavoriteCategory { get; set; }
        bool DisabledCommandsAreHiddenInCommandCenter { get; set; }
        bool IncludeMsoCommandsInCommandCenter { get; set; }
        int CommandCenterWindowHeight { get; set; }
    }

    public interface ICompanyTemplatesSettings
    {
        bool CompanyTemplatesAsDefaultLibraries { get; set; }
    }

    /// <summary>
    /// The last server template date is nullable, so readers must handle a missing date alongside
    /// the stored paths.
    /// </summary>
    public interface IFileTemplatesSettings
    {
        string DefaultFileTemplatePath { get; set; }
        string LastDefaultFileTemplatePathFromServer { get; set; }
        DateTime? LastDefaultFileTemplateDateFromServer { get; set; }
    }

    public interface IPointerColorManager
    {
        string PointerColor { get; set; }

    }

    public interface IServerManagerExcelSettings
    {
        bool ShouldUseIntellisense { get; set; }
    }

    public interface IStartScreenSettings
    {
        bool ShouldHideStartScreenWhenDefaultThemeIsActive { get; set; }
    }

    public interface ITabExplorerSettings
    {
        bool OpenTabExplorerAtStartup { get; set; }
        bool OneLinePerApplication { get; set; }
    }

    /// <summary>
    /// IsSerialized, IsDisplayedInFreeVersion and IsHidden have no setters, so persistence and
    /// visibility are fixed by each implementation and cannot be changed through this interface.
    /// </summary>
    public interface IPuUserSetting
    {
        string Id { get; }
        string DisplayName { get; }
        string SettingGroup { get; }
        SettingType Type { get; }
        bool IsSerialized { get; }
        bool IsDisplayedInFreeVersion { get; }
        bool IsHidden { get; }
    }

    public interface IPuUserSettingComboboxUi : IPuUserSetting
    {
        PuComboboxSetting Value { get; set; }
    }

    /// <summary>
    /// Keeps the default next to the current value, both typed as PuGeneric.
    /// </summary>
    public interface IPuUserSettingUi : IPuUserSetting
    {
        PuGeneric DefaultValue { get; set; }
        PuGeneric Value { get; set; }
    }

    /// <summary>
    /// The Freepik defaults are named by full namespace because those parameter types are not
    /// imported in this file.
    /// </summary>
    public interface ITaskPaneLibrarySettings
    {
        int TaskPaneLibraryWidth { get; set; }
        bool OpenTaskPaneLibraryAtStartup { get; set; }
        PexelPhotoFormat PexelsDefaultPhotoFormatType { get; set; }
        PuUnsplashPhotoFormat UnsplashDefaultPhotoFormatType { get; set; }
        ZaltaVan.Model.Library.Pictures.Freepik.Parameters.FreepikImageSizeType FreepikDefaultImageSizeType { get; set; }
        ZaltaVan.Model.Library.Pictures.Freepik.Parameters.FreepikImageStyleType FreepikDefaultImageStyleType { get; set; }
        ZaltaVan.Model.Library.Pictures.Freepik.Parameters.FreepikImageColorType FreepikDefaultImageColorType { get; set; }
        ZaltaVan.Model.Library.Pictures.Freepik.Parameters.FreepikImageLightningType FreepikDefaultImageLightningType { get; set; }
        ZaltaVan.Model.Library.Pictures.Freepik.Parameters.FreepikImageFramingType FreepikDefaultImageFramingType { get; set; }
    }

    public interface IUserSettingsManager
    {
        void Serialize();
        /// <summary>
        /// GetSettings takes a type argument constrained to PuGeneric and returns IPuUserSetting
        /// items. These carry no value, so reading one needs IPuUserSettingUi or
        /// IPuUserSettingComboboxUi.
        /// </summary>
        List<IPuUserSetting> GetSettings<T>() where T : PuGeneric;

        void Initialize();

        void ChangeDefaultPaneWidths(string languageCode);
    }
}
