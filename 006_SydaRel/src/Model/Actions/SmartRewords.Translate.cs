/*
 * Translates text into one target language through the smart-rewording routines. The abstract base
 * keeps a language id and two services, resolves the language when Execute runs and hands it to a
 * subclass. The ribbon and shape variants call the shape routine, and the text-edit variant calls
 * the text-edit one. The language id also forms the action name and help-link key, while every
 * keyboard-shortcut member reports no keys and ignores changes.
 */
using System.Windows.Input;
using DocumentFormat.OpenXml;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Languages;
using SydaRel.Model.SmartRewording;
using PuCommon.Model.Actions;

namespace SydaRel.Model.Actions
{
    abstract class SmartRewordingTranslateAction : IPuAction
    {
        /// <summary>
        /// Prefix of Name, so each language yields its own action name; for a language id fr, Name
        /// becomes translate.into_fr.
        /// </summary>
        private const string NAME = "translate.into_";
        private readonly string _pptLanguageId;
        private readonly IPuServiceProvider _serviceProvider;
        private readonly IPptLanguageService _pptLanguageService;

        protected SmartRewordingTranslateAction(string pptLanguageId, IPuServiceProvider serviceProvider, IPptLanguageService pptLanguageService)
        {
            _pptLanguageId = pptLanguageId;
            _serviceProvider = serviceProvider;
            _pptLanguageService = pptLanguageService;
        }

        public bool AcceptKeys(ModifierKeys keyModifier, Key key, bool previousKeyStateIsDown)
        {
            // Always false, so no key press triggers a translate action.
            return false;
        }

        public void Execute()
        {
            // The language is looked up on each Execute, not at construction; if the lookup
            // returns null, reading Description below throws.
            var pptLanguage = _pptLanguageService.GetPptLanguageFromLanguageId(_pptLanguageId);
            // The action kind is fixed to translate, the response manager gets the language
            // description, and the subclass picks the editing routine.
            ExecuteAction(OpenAiAction.TRANSLATE, _serviceProvider, new SmartRewordingTranslateResponseManager(pptLanguage.Description), pptLanguage);
        }

        protected abstract void ExecuteAction(OpenAiAction action, IPuServiceProvider serviceProvider, ISmartRewordingResponseManager smartRewordingResponseManager, PptLanguage language);

        public string GetKeyboardShortcut()
        {
            return string.Empty;
        }

        public string GetKeyboardShortcutInvariant()
        {
            return string.Empty;
        }

        public string GetHelpLink()
        {
            // The key is the subclass prefix, an underscore and the language id, for example
            // text.translate_fr for the text-edit variant with id fr.
            return PptHelpLinksHelper.GetHelpLink($"{GetActionIdPrefix()}_{_pptLanguageId}");
        }

        protected abstract string GetActionIdPrefix();

        /// <summary>
        /// Shortcuts cannot be edited, in line with the empty shortcut strings and the empty modify
        /// and remove methods below.
        /// </summary>
        public bool IsKeysEditable => false;
        public string Name => NAME + _pptLanguageId;
        public void ModifyKeyboardShortcut(PuKeys newKeys)
        {
        }

        public void RemoveKeyboardShortcut()
        {
        }

        public bool IsDefaultKeysAutoRestored => false;
    }

    class SmartRewordingTranslateActionRibbon : SmartRewordingTranslateAction
    {
        public SmartRewordingTranslateActionRibbon(string pptLanguageId, IPuServiceProvider serviceProvider, IPptLanguageService pptLanguageService) : base(pptLanguageId,serviceProvider, pptLanguageService)
        {
        }

        /// <summary>
        /// Builds a new response manager from the language description and makes the same
        /// shape-routine call as the shape variant, so only the help-link prefix tells the two
        /// apart.
        /// </summary>
        protected override void ExecuteAction(OpenAiAction action, IPuServiceProvider serviceProvider, ISmartRewordingResponseManager smartRewordingResponseManager, PptLanguage language)
        {
        #pragma warning disable 618
            ActionsPpt.SmartRewordingShape(OpenAiAction.TRANSLATE, serviceProvider, new SmartRewordingTranslateResponseManager(language.Description));
        #pragma warning restore 618
        }

        protected override string GetActionIdPrefix()
        {
            return "ai_assistant.translate_into";
        }
    }

    class SmartRewordingTranslateActionShape : SmartRewordingTranslateAction
    {
        public SmartRewordingTranslateActionShape(string pptLanguageId, IPuServiceProvider serviceProvider, IPptLanguageService pptLanguageService) : base(pptLanguageId,serviceProvider, pptLanguageService)
        {
        }

        protected override void ExecuteAction(OpenAiAction action, IPuServiceProvider serviceProvider, ISmartRewordingResponseManager smartRewordingResponseManager, PptLanguage language)
        {
        #pragma warning disable 618
            ActionsPpt.SmartRewordingShape(OpenAiAction.TRANSLATE, serviceProvider, new SmartRewordingTranslateResponseManager(language.Description));
        #pragma warning restore 618
        }

        protected override string GetActionIdPrefix()
        {
            return "shapes.text.translate_into";
        }
    }

    class SmartRewordingTranslateActionTextEdit : SmartRewordingTranslateAction
    {
        public SmartRewordingTranslateActionTextEdit(string pptLanguageId, IPuServiceProvider serviceProvider, IPptLanguageService pptLanguageService) : base(pptLanguageId,serviceProvider, pptLanguageService)
        {
        }

        protected override void ExecuteAction(OpenAiAction action, IPuServiceProvider serviceProvider, ISmartRewordingResponseManager smartRewordingResponseManager, PptLanguage language)
        {
        #pragma warning disable 618
            // Uses the text-edit routine instead of the shape routine; otherwise it matches the
            // other subclasses.
            ActionsPpt.SmartRewordingTextEdit(OpenAiAction.TRANSLATE, serviceProvider, new SmartRewordingTranslateResponseManager(language.Description));
        #pragma warning restore 618
        }

        protected override string GetActionIdPrefix()
        {
            return "text.translate";
        }
    }
}
