using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    /// <summary>
    /// This class corresponds partly with the CustomUI contextMenu object.
    /// </summary>
    public class ContextMenuObject : ControlContainer, ISupportId
    {
        #region Constructor
        /// <summary>
        /// The Name fixed here is the element name this container stands for.
        /// </summary>
        public ContextMenuObject()
        {
            Name = A.G.V(93126);
        }
        #endregion

        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Tells whether Id refers to a built-in control id rather than one of the add-in's own.
        /// </summary>
        public bool IsIdMso
        {
            get;
            set;
        }
    }
}
