/*
 * Overrides Reorder with an empty body, so the inherited reordering never runs.
 */
using SydaRel.ViewModels.Content;

namespace SydaRel.ViewModels.DesignTime
{
    class DesignTimeInsertResourcesViewModel : InsertResourcesViewModel
    {
        protected override void Reorder()
        {
              
        }
    }
}
