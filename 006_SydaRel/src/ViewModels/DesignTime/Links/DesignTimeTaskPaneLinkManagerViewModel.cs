/*
 * Fills the link manager view model with two fixed sample links, one of shape type and one of
 * picture type, each given a last-update text. Each link is then wrapped in a row view model, and
 * the rows are exposed through the observable collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZaltaVan.Model.Enums;
using SydaRel.ViewModels.Links;

namespace SydaRel.ViewModels.DesignTime.Links
{
    internal class DesignTimeTaskPaneLinkManagerViewModel : TaskPaneLinkManagerViewModel
    {
        public DesignTimeTaskPaneLinkManagerViewModel()
        {
            var link1 = new ZaltaVan.Model.Links.ExcelPptLinker("id1",
                "some long long long long source full name1", LinkShapeType.Shape)
            {
                LastUpdate = "2020-12-29 11:19 PM"
            };

            var link2 = new ZaltaVan.Model.Links.ExcelPptLinker("id2", "source full name2", LinkShapeType.Picture)
            {
                LastUpdate = "2020-12-29 1:19 PM"
            };

            var links = new List<ExcelPptLinkerViewModel>
            {
                new ExcelPptLinkerViewModel(link1, 1, "this is a very long shape name that will be trimmed",
                    false, null),
                new ExcelPptLinkerViewModel(link2, 2, "shape 2", true, null)
            };

            // The observable collection is built from the finished list, so both sample rows are
            // present once the constructor returns.
            ExcelPptLinkers = new ObservableCollection<ExcelPptLinkerViewModel>(links);
        }
    }
}
