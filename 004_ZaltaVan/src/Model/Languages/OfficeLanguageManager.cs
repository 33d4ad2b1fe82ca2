/*
 * Abstract base for switching the add-in's language. UpdateLanguageCode saves the code on the user
 * through UserUpdater, invalidates the ribbon, lets the subclass apply the code, then broadcasts
 * LanguageChanged. The interface members forward to the inherited LanguageManager methods.
 */
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.Server;
using PuCommon.Model.Localization;
using System.Collections.Specialized;
using GalaSoft.MvvmLight.Messaging;

namespace ZaltaVan.Model.Languages;

public abstract class OfficeLanguageManager : LanguageManager, IOfficeLanguageManager
{
    private readonly ICustomUiUpdater _customUiUpdater;
    private readonly IMessenger _messenger;
    /// <summary>
    /// Hook for subclasses to apply the new code. It runs after the ribbon is invalidated and
    /// before the LanguageChanged message is sent.
    /// </summary>
    protected abstract void TriggerLanguageCodeChange(string languageCode);

    protected OfficeLanguageManager(IMessenger messenger, ICustomUiUpdater customUiUpdater)
    {
        _customUiUpdater = customUiUpdater;
        _messenger = messenger;
    }

    public void UpdateLanguageCode(string languageCode)
    {
        var dict = new NameValueCollection
        {
            {"LanguageCode", languageCode}
        };

        // The result of the user update is discarded, so the local change and the message go ahead
        // whether or not it succeeded.
        var unused = UserUpdater.UpdateUser(dict, new UserClientContext());
        _customUiUpdater.InvalidateRibbon();

        TriggerLanguageCodeChange(languageCode);
        _messenger.Send(new LanguageChanged());
    }

    public static string GetString(string key, params string[] args)
    {
        // Forwards with true for the boolean argument of the inherited overload.
        return GetString(key, true, args);
    }

    void IOfficeLanguageManager.SetLanguageDictionary(string lang)
    {
        SetLanguageDictionary(lang);
    }

    bool IOfficeLanguageManager.IsLanguageCode(string languageCode)
    {
        return IsLanguageCode(languageCode);
    }
}
