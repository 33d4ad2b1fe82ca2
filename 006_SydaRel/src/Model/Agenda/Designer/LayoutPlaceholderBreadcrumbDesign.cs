/*
 * Breadcrumb design built from a layout placeholder shape. The placeholder's formatting becomes
 * the active item design, and its position becomes the row's Left and Top.
 */
using System.Collections.Generic;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Designer
{
    internal class LayoutPlaceholderBreadcrumbDesign : BreadcrumbDesign
    {
        public LayoutPlaceholderBreadcrumbDesign(PptShape placeholderShape) : base(CreateShapeDesign(placeholderShape))
        {
            Left = placeholderShape.Left;
            Top = placeholderShape.Top;
        }

        /// <summary>
        /// Static because it runs before the base constructor. The active design starts from the
        /// default breadcrumb design and takes the placeholder's formatting. The inactive design
        /// comes from the JSON stored in the placeholder's tag when present, otherwise from the
        /// default. The result holds one active, one inactive and an empty third list.
        /// </summary>
        private static AgendaMultiShapeDesign CreateShapeDesign(PptShape placeholderShape)
        {
            var breadcrumbDesign = new BreadcrumbDesign();
            breadcrumbDesign.ShapeDesign.GetActiveDesign(0).UpdateFromShape(placeholderShape);
            AgendaShapeDesign inactiveDesign;
            if (placeholderShape.Tags.TryGetValue("POWER_USER_AGENDA_BREADCRUMB_PLACEHOLDER_INACTIVE_DESIGN", out var inactiveSerialized))
            {
                inactiveDesign = inactiveSerialized.Deserialize<AgendaShapeDesign>();
            }
            else
            {
                inactiveDesign = breadcrumbDesign.ShapeDesign.GetInactiveDesign(0);
            }
            return new AgendaMultiShapeDesign(new List<AgendaShapeDesign>(1){breadcrumbDesign.ShapeDesign.GetActiveDesign(0)}, new List<AgendaShapeDesign>(1){inactiveDesign}, new List<AgendaShapeDesign>());
        }
    }
}
