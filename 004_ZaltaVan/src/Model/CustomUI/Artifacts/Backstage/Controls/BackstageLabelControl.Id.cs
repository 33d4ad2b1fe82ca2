namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public partial class BackstageLabelControl
    {
        /// <summary>
        /// The constructor both label constructors chain to: the control's id and its tag name.
        /// </summary>
        public BackstageLabelControl(string id)
        {
            Name = "labelControl";
            Id = id;
        }
    }
}
