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
    }
}
