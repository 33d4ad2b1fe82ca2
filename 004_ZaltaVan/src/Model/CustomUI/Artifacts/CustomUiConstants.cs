namespace ZaltaVan.Model.CustomUI.Artifacts {
    /// <summary>
    /// Base for ribbon control tables; each dictionary maps a control id to its control. The older
    /// name of <see cref="CustomUiControlsBuilder"/>, so the creators take the tables of either.
    /// </summary>
    public abstract class CustomUiConstants : CustomUiControlsBuilder {
        protected CustomUiConstants() {}
        /// <summary>
        /// Returns the same control so it can be initialized inline while being added. Its custom UI
        /// attributes are read from it when it is serialized (ControlXmlSerializer's property mappers).
        /// </summary>
        protected T InitializeProperties<T>(T child) where T : ControlBase {
            return child;
        }
    }
}
