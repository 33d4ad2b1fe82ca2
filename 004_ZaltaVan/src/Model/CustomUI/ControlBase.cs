using System;
using System.Collections.Generic;

namespace ZaltaVan.Model.CustomUI
{
    public abstract class ControlBase
    {
        /// <summary>
        /// Internal read access to the protected Name.
        /// </summary>
        internal string ControlName { get => Name; }

        public List<ControlBase> Children { get; } = new List<ControlBase>();

        public Action ExecuteAction { get; set; }

        /// <summary>
        /// Both flags are independent settings with no default other than false.
        /// </summary>
        public bool IsFreeVersionCompatible { get; set; }

        public bool IsFreeVersionSpecific { get; set; }

        protected string Name { get; set; }

        public ControlBase Parent { get; set; }

        /// <summary>
        /// Ids of the help and file-association buttons, which the find window lists once only
        /// (chosen here: they stand nowhere).
        /// </summary>
        public const string BUTTON_HELP_ID = "btnHelp";
        public const string BUTTON_INSTALL_ASSOCIATIONS_ID = "btnInstallAssociations";

        /// <summary>
        /// The control's own property setup: the image and tip callbacks it leaves unset (idMso
        /// controls, menus) answer nothing, so the XML writer's property mappers can call them; an
        /// unset label callback answers an empty label, as a tab's does.
        /// </summary>
        public void InitializeProperties()
        {
            if (this is Interfaces.Support.ISupportGetLabel label && label.GetLabel == null) label.GetLabel = () => string.Empty;
            if (this is Interfaces.Support.ISupportGetImage image && image.GetImage == null) image.GetImage = () => null;
            if (this is Interfaces.Support.ISupportGetScreentip screentip && screentip.GetScreentip == null) screentip.GetScreentip = () => null;
            if (this is Interfaces.Support.ISupportGetSupertip supertip && supertip.GetSupertip == null) supertip.GetSupertip = () => null;
        }

        /// <summary>
        /// The find window's search rule: every word appears, ignoring case, in the control's
        /// label, screentip or supertip (an empty word matches every control).
        /// </summary>
        public bool Contains(List<string> words)
        {
            var texts = new[]
            {
                (this as Interfaces.Support.ISupportLabel)?.Label, (this as Interfaces.Support.ISupportGetLabel)?.GetLabel?.Invoke(),
                (this as Interfaces.Support.ISupportScreentip)?.Screentip, (this as Interfaces.Support.ISupportGetScreentip)?.GetScreentip?.Invoke(),
                (this as Interfaces.Support.ISupportSupertip)?.Supertip, (this as Interfaces.Support.ISupportGetSupertip)?.GetSupertip?.Invoke()
            };
            return words.TrueForAll(word => Array.Exists(texts, text => text != null && text.IndexOf(word, StringComparison.InvariantCultureIgnoreCase) >= 0));
        }
    }
}
