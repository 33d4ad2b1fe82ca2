/*
 * Backstage label control whose text is supplied through a callback, built either from a fixed
 * string or from a localized string.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public partial class BackstageLabelControl : ControlBase, ISupportId, ISupportProperty, ISupportGetLabel, ISupportGetVisible, ISupportGetScreentip, ISupportGetSupertip, ISupportGetEnabled, ISupportTag, ISupportInsertBeforeMso, ISupportNoWrap, IOverrideDefaultBehaviourWhenNoActiveDocument
    {
        /// <summary>
        /// Chains to the id-only constructor first, then captures label in a closure, so GetLabel
        /// returns that same string on every call.
        /// </summary>
        public BackstageLabelControl(string id, string label)
            : this(id)
        {
            GetLabel = () => label;
        }

        public BackstageLabelControl(string id, ILocalizedString localizedLabel)
            : this(id)
        {
            // The contract check comes before the next line because creating a delegate from a
            // method on a null reference throws there.
            PuContract.RequiresNotNull(PuContract.CheckParam(localizedLabel, nameof(localizedLabel)));

            // Binds the method itself rather than its current result, so each GetLabel call asks
            // localizedLabel again and follows any change in its text.
            GetLabel = localizedLabel.GetString;
        }

        public bool ShouldOverrideDefaultBehaviourWhenNoActiveDocument { get; set; }

        public Func<bool> GetEnabled { get; set; }
        public Func<string> GetLabel { get; set; }
        public Func<string> GetScreentip { get; set; }
        public Func<string> GetSupertip { get; set; }
        public Func<bool> GetVisible { get; set; }
        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public string InsertBeforeMso { get; set; }
        public bool NoWrap { get; set; }

        public string Tag { get; set; }
    }
}
