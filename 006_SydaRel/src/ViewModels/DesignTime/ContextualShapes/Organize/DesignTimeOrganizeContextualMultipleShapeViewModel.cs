using SydaRel.ViewModels.ContextualShapes.Organize;

namespace SydaRel.ViewModels.DesignTime.ContextualShapes.Organize
{
    /// <summary>
    /// Design-time sample; every base argument is null, so it holds no live selection.
    /// </summary>
    class DesignTimeOrganizeContextualMultipleShapeViewModel : OrganizeContextualMultipleShapeViewModel
    {
        public DesignTimeOrganizeContextualMultipleShapeViewModel()
            : base(null, null, null, null)
        {
        }
    }
}
