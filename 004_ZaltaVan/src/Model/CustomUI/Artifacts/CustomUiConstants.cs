namespace ZaltaVan.Model.CustomUI.Artifacts {
    /// <summary>
    /// Base for ribbon control tables; each dictionary maps a control id to its control. The older
    /// name of <see cref="CustomUiControlsBuilder"/>, so the creators take the tables of either.
    /// </summary>
    public abstract class CustomUiConstants : CustomUiControlsBuilder {
        protected CustomUiConstants() {}
        /// <summary>
        /// Returns the same control so it can be initialized inline while being added.
        /// </summary>
        protected T InitializeProperties<T>(T child) where T : ControlBase {
            child.InitializeProperties();
            return child;
        }

        /// <summary>
        /// Ids the command center lists once only (IsCommonDuplicate): the add-in's tab (the id
        /// RibbonConstantsIds gives it) and a command-center tab (chosen here: it stands nowhere).
        /// </summary>
        public const string OwnerTab = Ribbon.RibbonConstantsIds.TAB_POWER_USER;
        public const string CommandCenterTab = "commandCenterTab";

        /// <summary>
        /// Id prefixes of the PowerPoint and Word toolbox controls the command center leaves out
        /// (chosen here, in the form of the Excel prefix "MyExcelToolBox.RibbonController" beside them).
        /// </summary>
        public const string MyPowerpointToolBoxAddin = "MyPowerpointToolBox.RibbonController";
        public const string MyWordToolBoxAddin = "MyWordToolBox.RibbonController";

        /// <summary>
        /// The running application's control of that id (older form, from the Artefacts copy);
        /// null both when no control has the id and when the control found is not a T.
        /// </summary>
        public static T GetCustomUiControl<T>(string controlId) where T : class, Interfaces.Support.ISupportProperty
        {
            return GetCustomUiControl(controlId) as T;
        }

        /// <summary>
        /// Looks in ribbon, then backstage, then context menus; a miss is logged as an error.
        /// </summary>
        public static ControlBase GetCustomUiControl(string controlId)
        {
            var application = (PuApplication)Office.OfficeGlobals.Instance.PuOfficeApplication;
            var control = application.RibbonConstants.GetControlBase(controlId)
                          ?? application.BackstageConstants.GetControlBase(controlId)
                          ?? application.ContextMenusConstants.GetControlBase(controlId);
            if (control == null)
            {
                PuCommon.Model.Logging.LogHelper.Error($"Control not found: {controlId}");
            }
            return control;
        }
    }
}
