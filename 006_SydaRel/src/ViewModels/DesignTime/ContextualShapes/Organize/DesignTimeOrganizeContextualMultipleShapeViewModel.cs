using SydaRel.ViewModels.ContextualShapes.Organize;

namespace SydaRel.ViewModels.DesignTime.ContextualShapes.Organize
{
    /// <summary>
    /// Design-time sample; both base arguments are null, so it holds no live selection.
    /// </summary>
    class DesignTimeOrganizeContextualMultipleShapeViewModel : OrganizeContextualMultipleShapeViewModel
    {
        public DesignTimeOrganizeContextualMultipleShapeViewModel()
            : base(null, null)
        {
        }
    }
}
