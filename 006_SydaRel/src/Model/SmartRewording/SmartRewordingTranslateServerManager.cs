/*
 * Specializes the rewording server call for translation. It fixes the action to TRANSLATE, adds
 * the target language to the posted values and sends them to the translation URL with a user
 * client context.
 */
using ServerManager = ZaltaVan.Model.Helpers.ServerManager;
using System.Collections.Specialized;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using ZaltaVan.Model.ClientContext;
using SydaRel.Model.Languages;
using PuCommon.Model.Notifications;
using System.Threading.Tasks;

namespace SydaRel.Model.SmartRewording;

internal class SmartRewordingTranslateServerManager : SmartRewordingServerManager
{
    private readonly PptLanguage _targetLanguage;

    public SmartRewordingTranslateServerManager(PptLanguage targetLanguage, INotificationManager notificationManager)
        : base(OpenAiAction.TRANSLATE, notificationManager)
    {
        _targetLanguage = targetLanguage;
    }

    protected override Task<string?> GetSmartRewordingResponseAsync(NameValueCollection values)
    {
        // Adds the target language's Description alongside the Queries and Action fields that the
        // base class already filled in.
        values["TargetLanguage"] = _targetLanguage.Description;

        // Runs the server call on the thread pool; the base method awaits the returned string.
        return Task.Run(() => ServerManager.Instance.ContactPuServerAsZip(
            OfficeGlobals.Instance.SmartRewordingTranslateUrl, values,
            new UserClientContext()));
    }
}
