/*
 * Turns the server's rewording result for a PowerPoint text range into an edit of that range.
 * SmartRewordingManager reads the text, asks a response manager to send it to the server with the
 * chosen action (and a target language for translation), deserializes the reply, shows any
 * notification it carries, and passes the new text to SmartRewording.Create. Create picks a
 * variant: an empty one that changes nothing, or one that differs only in the notification shown
 * when the server returns the text unchanged. Applying the result overwrites the same range the
 * text came from and records feature usage.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.ComponentModel;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using PuCommon.Model.Helpers;
using SydaRel.Model.Interfaces;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using SharpCompress;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

namespace SydaRel.Model.SmartRewording
{
    /// <summary>
    /// Applies the smart rewording feature to a text range with a new text
    /// </summary>
    public class SmartRewording
    {
        private readonly string _newText;
        private readonly OpenAiAction _action;
        /// <summary>
        /// Set once from _newText, so with a null or empty result every apply call returns after
        /// the argument check.
        /// </summary>
        private readonly bool _shouldApplySmartRewording;
        protected readonly INotificationManager NotificationManager;

        public SmartRewording(string newText, INotificationManager notificationManager, OpenAiAction action)
        {
            _newText = newText;
            _action = action;
            _shouldApplySmartRewording = !string.IsNullOrEmpty(_newText);
            NotificationManager = notificationManager;
        }

        /// <summary>
        /// Checks the argument and returns when there is no new text. If the range already holds
        /// exactly that text, it notifies instead of writing. Otherwise it records usage and
        /// overwrites the whole range text.
        /// </summary>
        public virtual void TryApplySmartRewording(PptTextRange textRange)
        {
            textRange.CheckNotNull(nameof(textRange));

            if (!_shouldApplySmartRewording)
                return;

            // The comparison is case-sensitive, so a result differing only in letter case is
            // written back; only an exact match gets the "identical" notification.
            if (string.Equals(textRange.Text, _newText, StringComparison.Ordinal))
            {
                NotifyTextIdentical();
                return;
            }

            // Usage is recorded only for a real change and before the write, with the new text's
            // length as the value: "Quarterly results improved" counts 26. The key lookup throws
            // for an action it does not list, so such an action fails here before the text is
            // touched.
            FeatureUsageHelper.Update(GetFeatureUsageKey(), _newText.Length);
                    
            textRange.Text = _newText;
        }

        /// <summary>
        /// The base message reports that the rewrite failed and suggests a longer text; it is
        /// created without a type argument, whereas both subclasses override it with a success-type
        /// message.
        /// </summary>
        protected virtual void NotifyTextIdentical()
        {
            NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_REWRITE_WAS_UNSUCCESSFUL_IT_CAN_HAPPEN_IF_THE_ORIGINAL_TEXT_IS_TOO_SHORT_PLEASE_PROVIDE_A_LONGER_OR_MORE_DETAILED_TEXT, Translations.NOTIFICATION_TITLE_REWRITE_WAS_UNSUCCESSFUL_IT_CAN_HAPPEN_IF_THE_ORIGINAL_TEXT_IS_TOO_SHORT_PLEASE_PROVIDE_A_LONGER_OR_MORE_DETAILED_TEXT), true);
        }

        /// <summary>
        /// A null or empty text yields SmartRewordingEmpty whatever the action; otherwise the
        /// action selects the class.
        /// </summary>
        public static SmartRewording Create(string newText, OpenAiAction action, INotificationManager notificationManager)
        {
            if (string.IsNullOrEmpty(newText))
                return new SmartRewordingEmpty(action, notificationManager);

            // Eight rewording and tone actions share the base behavior; only translation and
            // spelling-and-grammar get their own unchanged-text notification.
            switch (action)
            {
                case OpenAiAction.REPHRASE:
                case OpenAiAction.SHORTEN:
                case OpenAiAction.EXPAND:
                case OpenAiAction.MORE_PROFESSIONAL_TONE:
                case OpenAiAction.MORE_FRIENDLY_TONE:
                case OpenAiAction.MORE_DIPLOMATIC_TONE:
                case OpenAiAction.MORE_NEUTRAL_TONE:
                case OpenAiAction.MORE_STORY_DRIVEN_TONE:
                    return new SmartRewording(newText, notificationManager, action);

                case OpenAiAction.TRANSLATE:
                    return new SmartRewordingTranslate(newText, notificationManager, action);

                case OpenAiAction.FIX_SPELLING_AND_GRAMMAR:
                    return new SmartRewordingSpellingAndGrammar(newText, notificationManager, action);

                default:
                    throw new ArgumentOutOfRangeException(nameof(action), action, null);
            }
        }

        /// <summary>
        /// Maps each action that Create accepts to its usage key; any other value throws
        /// InvalidEnumArgumentException.
        /// </summary>
        private string GetFeatureUsageKey()
        {
            switch (_action)
            {
                case OpenAiAction.REPHRASE:
                    return "PPT.SMART_REWORDING.REPHRASE";
                
                case OpenAiAction.FIX_SPELLING_AND_GRAMMAR:
                    return "PPT.SMART_REWORDING.FIX_SPELLING_AND_GRAMMAR";

                case OpenAiAction.SHORTEN:
                    return "PPT.SMART_REWORDING.SHORTEN";

                case OpenAiAction.EXPAND:
                    return "PPT.SMART_REWORDING.EXPAND";

                case OpenAiAction.MORE_PROFESSIONAL_TONE:
                    return "PPT.SMART_REWORDING.MORE_PROFESSIONAL_TONE";

                case OpenAiAction.MORE_FRIENDLY_TONE:
                    return "PPT.SMART_REWORDING.MORE_FRIENDLY_TONE";

                case OpenAiAction.MORE_DIPLOMATIC_TONE:
                    return "PPT.SMART_REWORDING.MORE_DIPLOMATIC_TONE";

                case OpenAiAction.MORE_NEUTRAL_TONE:
                    return "PPT.SMART_REWORDING.MORE_NEUTRAL_TONE";

                case OpenAiAction.MORE_STORY_DRIVEN_TONE:
                    return "PPT.SMART_REWORDING.MORE_STORY_DRIVEN_TONE";

                case OpenAiAction.TRANSLATE:
                    return "PPT.SMART_REWORDING.TRANSLATE";

                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }

    /// <summary>
    /// Used when there is nothing to apply: the server gave no new text, the reply was blank, or
    /// the feature is disabled.
    /// </summary>
    internal class SmartRewordingEmpty : SmartRewording
    {
        public SmartRewordingEmpty(OpenAiAction action, INotificationManager notificationManager) :
            base(string.Empty, notificationManager, action)
        {
        }

        /// <summary>
        /// Does nothing, so unlike the base method it does not check textRange and raises no
        /// notification.
        /// </summary>
        public override void TryApplySmartRewording(PptTextRange textRange)
        {
        }
    }

    /// <summary>
    /// Runs one rewording request for a fixed action; the injected response manager decides which
    /// endpoint and parameters are used.
    /// </summary>
    internal class SmartRewordingManager
    {
        private readonly OpenAiAction _action;
        private readonly INotificationManager _notificationManager;
        private readonly ZaltaVan.Model.Interfaces.Services.IOfficeUndoService _undoService;
        private readonly ISmartRewordingResponseManager _smartRewordingResponseManager;

        public SmartRewordingManager(OpenAiAction action, ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider, ISmartRewordingResponseManager smartRewordingResponseManager)
        {
            _action = action;
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _undoService = serviceProvider.GetService<ZaltaVan.Model.Interfaces.Services.IOfficeUndoService>();
            _smartRewordingResponseManager = smartRewordingResponseManager;
        }

        /// <summary>
        /// This method and SmartRewordingInTextEdit differ only in how SlideHelper picks the text
        /// range; both then share TrySmartRewording.
        /// </summary>
        public void SmartRewordingInShape()
        {
            var textRange = SlideHelper.GetSmartRewordingTextRangeInShape(_undoService, _notificationManager);
            TrySmartRewording(textRange);

        }

        public void SmartRewordingInTextEdit()
        {
            var textRange = SlideHelper.GetSmartRewordingTextRangeSelected(_undoService, _notificationManager);
            TrySmartRewording(textRange);

        }

        /// <summary>
        /// The range's text is read and sent off, and the result is then written through the same
        /// range object, so it replaces exactly the text that was sent.
        /// </summary>
        private void TrySmartRewording(PptTextRange textRange)
        {
            // A null range means no text was obtained, and no server request is made.
            if (textRange == null) 
                return;

            GetSmartRewording(textRange.Text).TryApplySmartRewording(textRange);
        }

        /// <summary>
        /// The disabled-setting and blank-reply paths return SmartRewordingEmpty. Exceptions from
        /// the server call or from deserialization propagate after the progress indicator is
        /// closed.
        /// </summary>
        private SmartRewording GetSmartRewording(string textToReword)
        {
            try
            {
                // Checked before progress is shown or the server is contacted; when the setting is
                // off, only a warning is logged and the user gets no notification.
                if (!PuCommon.Model.Settings.CompanySettingsHelper.CanDisplaySmartRewording)
                {
                    LogHelper.Warning("The smart rewording option has been disabled.");
                    return new SmartRewordingEmpty(_action, _notificationManager);
                }

                ZaltaVan.Model.ProgressManager.Show(Translations.REWORDING_IN_PROGRESS);

                var serializedResponse = _smartRewordingResponseManager.GetSmartRewordingResponse(textToReword);

                // A null or whitespace reply is treated as an unreachable server, and the user
                // gets a connection-failure notification.
                if (string.IsNullOrWhiteSpace(serializedResponse))
                {
                    _notificationManager.AddNotification(
                        new Notification(
                            string.Format(
                                Translations
                                    .NOTIFICATION_TEXT_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X,
                                "rewording-server.example"), Translations
                                .NOTIFICATION_TITLE_THE_CONNECTION_FAILED_TO_REACH_THE_SERVER_MAKE_SURE_THAT_YOU_HAVE_A_STRONG_INTERNET_CONNECTION_AND_THAT_YOUR_SECURITY_SETTINGS_ARE_NOT_BLOCKING_THE_SERVER_X),
                        true);

                    return new SmartRewordingEmpty(_action, _notificationManager);
                }

                SerializedSmartRewordingResponse serializedSmartRewordingResponse =
                    serializedResponse.Deserialize<SerializedSmartRewordingResponse>();

                // A notification carried by the response is shown whether or not NewText is then
                // applied, so one request can both message the user and change the text.
                var notification = _notificationManager.TryGetNotification(serializedSmartRewordingResponse.Notification);
                if (notification != null)
                {
                    _notificationManager.AddNotification(notification, true);
                }


                // Create tests NewText with IsNullOrEmpty, and the blank check above tested only
                // the raw reply, so a NewText made only of spaces is written to the range.
                return SmartRewording.Create(serializedSmartRewordingResponse.NewText, _action, _notificationManager);
            }
            finally
            {
                // Runs on every exit, including the early return for the disabled setting, which
                // happens before Show is called.
                ZaltaVan.Model.ProgressManager.Close();
            }
        }

        /// <summary>
        /// Formats the action's display name into the AI_ASSISTANT_COLON_X template. All five tone
        /// actions share CHANGE_TONE, translation uses TRANSLATE_INTO, and any other action throws.
        /// </summary>
        public string GetUndoText()
        {
            switch (_action)
            {
                case OpenAiAction.REPHRASE:
                    return string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.REPHRASE);

                case OpenAiAction.FIX_SPELLING_AND_GRAMMAR:
                    return string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.FIX_SPELLING_AND_GRAMMAR);

                case OpenAiAction.SHORTEN:
                    return string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.SHORTEN);

                case OpenAiAction.EXPAND:
                    return string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.EXPAND);

                case OpenAiAction.MORE_PROFESSIONAL_TONE:
                case OpenAiAction.MORE_FRIENDLY_TONE:
                case OpenAiAction.MORE_DIPLOMATIC_TONE:
                case OpenAiAction.MORE_NEUTRAL_TONE:
                case OpenAiAction.MORE_STORY_DRIVEN_TONE:
                    return string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.CHANGE_TONE);

                case OpenAiAction.TRANSLATE:
                    return string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.TRANSLATE_INTO);

                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }

    /// <summary>
    /// Sends the text and action to the rewording URL and returns the raw serialized reply, which
    /// SmartRewordingManager checks for blanks and deserializes.
    /// </summary>
    internal class SmartRewordingResponseManager : ISmartRewordingResponseManager
    {
        protected readonly OpenAiAction OpenAiAction;

        public SmartRewordingResponseManager(OpenAiAction openAiAction)
        {
            OpenAiAction = openAiAction;
        }

        public virtual string GetSmartRewordingResponse(string textToReword)
        {
            // The action is sent as the enum's integer value formatted as a string, not as its
            // name, so renumbering the enum changes what the server receives.
            var parameters = new System.Collections.Specialized.NameValueCollection()
            {
                {"Query", textToReword},
                {"Action", ((int)OpenAiAction).ToString()}
            };
            return ZaltaVan.Model.Helpers.ServerManager.Instance.ContactPuServerAsZip(ZaltaVan.Model.Office.OfficeGlobals.Instance.SmartRewordingUrl, parameters, new ZaltaVan.Model.ClientContext.UserClientContext());
        }
    }

    /// <summary>
    /// Only the unchanged-text case differs: an identical result is reported as a success saying no
    /// errors were found.
    /// </summary>
    internal class SmartRewordingSpellingAndGrammar : SmartRewording
    {
        public SmartRewordingSpellingAndGrammar(string newText, INotificationManager notificationManager, OpenAiAction action) : base(newText, notificationManager, action)
        {
        }

        protected override void NotifyTextIdentical()
        {
            NotificationManager.AddNotification(
                    new Notification(
                        Translations.NOTIFICATION_TEXT_NO_ERRORS_FOUND_IN_YOUR_TEXT,
                        Translations.NOTIFICATION_TITLE_NO_ERRORS_FOUND_IN_YOUR_TEXT, NotificationType.Success), true);
        }
    }

    /// <summary>
    /// An identical result is reported as a success saying the text is already in the target
    /// language.
    /// </summary>
    internal class SmartRewordingTranslate : SmartRewording
    {
        public SmartRewordingTranslate(string newText, INotificationManager notificationManager, OpenAiAction action) : base(newText, notificationManager, action)
        {
        }

        protected override void NotifyTextIdentical()
        {
            NotificationManager.AddNotification(
                new Notification(
                    Translations.NOTIFICATION_TEXT_THE_TEXT_IS_ALREADY_IN_THE_TARGET_LANGUAGE,
                    Translations.NOTIFICATION_TITLE_THE_TEXT_IS_ALREADY_IN_THE_TARGET_LANGUAGE, NotificationType.Success), true);
        }
    }

    /// <summary>
    /// Fixes the action to TRANSLATE, adds the target language as a third parameter and uses a
    /// separate translate URL.
    /// </summary>
    internal class SmartRewordingTranslateResponseManager : SmartRewordingResponseManager
    {
        private readonly string _targetLanguage;

        public SmartRewordingTranslateResponseManager(string targetLanguage) : base(OpenAiAction.TRANSLATE)
        {
            _targetLanguage = targetLanguage;
        }

        public override string GetSmartRewordingResponse(string textToReword)
        {
            var parameters = new System.Collections.Specialized.NameValueCollection()
            {
                {"Query", textToReword},
                {"Action", ((int)OpenAiAction).ToString()},
                {"TargetLanguage", _targetLanguage}
            };
            return ZaltaVan.Model.Helpers.ServerManager.Instance.ContactPuServerAsZip(ZaltaVan.Model.Office.OfficeGlobals.Instance.SmartRewordingTranslateUrl, parameters, new ZaltaVan.Model.ClientContext.UserClientContext());
        }
    }
}
