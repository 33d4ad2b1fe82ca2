/*
 * Abstract base for serializable agenda designs: each design starts with a font-size-to-shape
 * ratio of 1.4, stored under the JSON name FontSizeShapeRatio, and subclasses map a shape type and
 * section level to a shape design.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace SydaRel.Model.Agenda.Designer;

[PuSerializable]
public abstract class AgendaDesign
{
    private const float DEFAULT_FONT_SIZE_SHAPE_RATIO = 1.4f;

    protected AgendaDesign()
    {
        FontSizeShapeRatio = DEFAULT_FONT_SIZE_SHAPE_RATIO;
    }

    [JsonProperty("FontSizeShapeRatio")]
    public float FontSizeShapeRatio { get; set; }

    public abstract AgendaShapeDesign GetAgendaShapeDesign(AgendaShapeType agendaShapeType, int sectionLevel);
}
