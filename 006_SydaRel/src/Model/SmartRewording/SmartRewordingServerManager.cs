using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System.Collections.Specialized;
using System.ComponentModel;
using Newtonsoft.Json;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.ClientContext;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuCommon.Model.Serialization;
using PuCommon.Model.Settings;
using PuTranslations.Properties;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SydaRel.Model.SmartRewording;

/// <summary>
/// Sends the inputs for one action to the server and deserializes the reply into T. Subclasses
/// choose the endpoint and any extra fields.
/// </summary>
internal abstract class SmartRewordingServerManager : ISmartRewordingServerManager
{
    private readonly OpenAiAction _action;
    private readonly INotificationManager _notificationManager;

    protected SmartRewordingServerManager(OpenAiAction action, INotificationManager notificationManager)
    {
        _action = action;
        _notificationManager = notificationManager;
    }

    /// <summary>
    /// Returns default when the feature is disabled, the reply is blank or whitespace, or the
    /// server gives no results. The progress window opened here is always closed in the finally
    /// block.
    /// </summary>
    public async Task<T?> GetSmartRewordingResult<T>(IReadOnlyList<SmartRewordingInput> smartRewordingInputs)
    {
        try
        {
            if (!CompanySettingsHelper.CanDisplaySmartRewording)
            {
                LogHelper.Warning("The smart rewording option has been disabled.");
                return default;
            }

            ProgressManager.Show(GetProgressManagerMessage());

            // Only Key and the current text are posted, as a JSON array of objects, for example
            // [{"Key":"5","Text":"Hello"}].
            var listToPost = smartRewordingInputs.Select(x => new { x.Key, x.TextRange.Text });
            var values = new NameValueCollection
            {
                { "Queries", JsonConvert.SerializeObject(listToPost) },
                { "Action", ((int)_action).ToString() }
            };

            // A blank reply counts as a connection failure and is reported to the user. It does
            // not throw.
            var serializedOutputCommon = await GetSmartRewordingResponseAsync(values);

            if (string.IsNullOrWhiteSpace(serializedOutputCommon))
            {
                _notificationManager.AddNotification(new Notification(
                        string.Format(
                            Translations.NOTIFICATION_TEXT_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X,
                            "software-vendor.example"),
                        Translations.NOTIFICATION_TITLE_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X,
                        NotificationType.Information), true);
                return default;
            }
            
            var result = serializedOutputCommon.Deserialize<SerializedSmartRewordingResponse<T>>();
            // The server can name a notification that is already known locally, and that
            // notification is shown to the user. An unknown name is ignored.
            var originalNotification = _notificationManager.TryGetNotification(result.Notification);
            if (originalNotification is not null)
            {
                _notificationManager.AddNotification(originalNotification, true);
            }
            
            return result.Results;
        }
        finally
        {
            ProgressManager.Close();
        }
    }

    protected abstract Task<string?> GetSmartRewordingResponseAsync(NameValueCollection values);

    /// <summary>
    /// Every action needs an entry here. A new OpenAiAction value throws before the request is
    /// sent.
    /// </summary>
    private string GetProgressManagerMessage()
    {
        return _action switch
        {
            OpenAiAction.REPHRASE
                or OpenAiAction.SHORTEN
                or OpenAiAction.EXPAND
                or OpenAiAction.MORE_PROFESSIONAL_TONE
                or OpenAiAction.MORE_FRIENDLY_TONE
                or OpenAiAction.MORE_DIPLOMATIC_TONE
                or OpenAiAction.MORE_NEUTRAL_TONE
                or OpenAiAction.MORE_STORY_DRIVEN_TONE
                or OpenAiAction.BULLET_POINTS => Translations.REWORDING_IN_PROGRESS,
            OpenAiAction.FIX_SPELLING_AND_GRAMMAR => Translations.FIX_SPELLING_AND_GRAMMAR_IN_PROGRESS,
            OpenAiAction.TRANSLATE => Translations.TRANSLATION_IN_PROGRESS,
            _ => throw new InvalidEnumArgumentException()
        };
    }
}
