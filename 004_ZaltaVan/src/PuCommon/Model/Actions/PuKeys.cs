using System;
using System.Windows.Input;
using PuCommon.Model.Localization;
using ZaltaVan.Model.FileTemplates;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// The keyboard shortcut of an action; <see cref="Empty"/> when it has none. Two shortcuts are
    /// equal when their invariant texts are.
    /// </summary>
    public class PuKeys
    {
        private readonly ILocalizedString _keys;

        public PuKeys(ILocalizedString keys)
        {
            _keys = keys ?? NotLocalizedString.Empty();
        }

        public static PuKeys Empty => new PuKeys(NotLocalizedString.Empty());

        public bool IsEmpty => string.IsNullOrEmpty(ToStringInvariant());

        /// <summary>
        /// True when the keys pressed are this shortcut.
        /// </summary>
        public bool Accept(ModifierKeys keyModifier, Key key)
        {
            var keyString = _keys as KeyString;
            if (keyString == null && !KeyString.TryParse(ToStringInvariant(), out keyString)) return false;
            return keyString.Matches(keyModifier, key);
        }

        public override string ToString() => _keys.GetString();

        public string ToStringInvariant() => _keys.GetStringInvariant();

        public override bool Equals(object obj) =>
            obj is PuKeys other && string.Equals(ToStringInvariant(), other.ToStringInvariant(), StringComparison.OrdinalIgnoreCase);

        public override int GetHashCode() => ToStringInvariant().ToUpperInvariant().GetHashCode();
    }
}
