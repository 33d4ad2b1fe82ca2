/*
 * Serializable breadcrumb design: one multi-shape design for active and inactive items, plus the
 * row's Left, Top and spacing between items. GetAgendaShapeDesign maps breadcrumb shape types to
 * those item designs.
 */
using System;
using Newtonsoft.Json;
using SydaRel.Model.Agenda.Designer.Builders;
using PuCommon.Model.Serialization;

namespace SydaRel.Model.Agenda.Designer
{
    [PuSerializable]
    public class BreadcrumbDesign : AgendaDesign
    {
        /// <summary>
        /// Newtonsoft starts from the builder's default design and then overwrites the properties
        /// present in the JSON.
        /// </summary>
        [JsonConstructor]
        public BreadcrumbDesign() : this(BreadcrumbDesignBuilder.CreateDefaultDesign())
        {
        }

        protected BreadcrumbDesign(AgendaMultiShapeDesign shapeDesign)
        {
            ShapeDesign = shapeDesign;
        }

        [JsonProperty("ShapeDesign")]
        public AgendaMultiShapeDesign ShapeDesign { get; init; }

        [JsonProperty("LeftOffsetAfterFirstShape")]
        public float LeftOffsetAfterFirstShape { get; set; }

        [JsonProperty("Left")]
        public float Left { get; set; }

        [JsonProperty("Top")]
        public float Top { get; set; }

        /// <summary>
        /// Breadcrumb items only use level 0 of the multi-shape design.
        /// </summary>
        public AgendaShapeDesign Active => this.ShapeDesign.GetActiveDesign(0);
        public AgendaShapeDesign Inactive => this.ShapeDesign.GetInactiveDesign(0);

        /// <summary>
        /// Maps the two breadcrumb shape types to their designs. sectionLevel is ignored, and any
        /// other type throws.
        /// </summary>
        public override AgendaShapeDesign GetAgendaShapeDesign(AgendaShapeType agendaShapeType, int sectionLevel)
        {
            return agendaShapeType switch
            {
                AgendaShapeType.BreadcrumbInactive => this.Inactive,
                AgendaShapeType.BreadcrumbActive => this.Active,
                _ => throw new ArgumentNullException(nameof(agendaShapeType))
            };
        }

        /// <summary>
        /// Sets CanManageSize on the level-0 active and inactive designs returned through
        /// ShapeDesign.
        /// </summary>
        public void UpdateVersion()
        {
            this.Active.CanManageSize = true;
            this.Inactive.CanManageSize = true;
        }
    }
}
