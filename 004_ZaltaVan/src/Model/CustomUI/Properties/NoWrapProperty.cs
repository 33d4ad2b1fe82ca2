/*
 * Stores the flag as lowercase "true" or "false" under the name noWrap.
 */
using System;

namespace ZaltaVan.Model.CustomUI.Properties
{
    internal class NoWrapProperty : PropertyBase
    {
        public NoWrapProperty(bool wrapValue) => Value = wrapValue.ToString().ToLower();

        public override string Name => "noWrap";
    }
}
