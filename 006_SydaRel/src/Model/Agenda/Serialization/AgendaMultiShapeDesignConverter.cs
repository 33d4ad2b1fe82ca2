/*
 * Read-only JSON converter that builds an AgendaMultiShapeDesign from three design lists: active,
 * inactive and cover page. For each list the plural property wins, a legacy single design becomes
 * a one-item list, and a missing entry yields a one-item list holding a default AgendaShapeDesign.
 * Writing is left to the serializer's default handling.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SydaRel.Model.Agenda.Designer;

namespace SydaRel.Model.Agenda.Serialization;

internal class AgendaMultiShapeDesignConverter : JsonConverter<AgendaMultiShapeDesign>
{
    /// <summary>
    /// With CanWrite false, Json.NET does not call WriteJson, so the throwing body is not reached
    /// during normal serialization.
    /// </summary>
    public override bool CanWrite => false;

    public override void WriteJson(JsonWriter writer, AgendaMultiShapeDesign value, JsonSerializer serializer)
    {
        throw new NotSupportedException();
    }

    public override AgendaMultiShapeDesign ReadJson(JsonReader reader, Type objectType, AgendaMultiShapeDesign existingValue, bool hasExistingValue,
        JsonSerializer serializer)
    {
        var obj = JObject.Load(reader);
        List<AgendaShapeDesign> activeDesigns;
        // Example: {"Active": {...}} with no ActiveDesigns key gives a list of one design; an
        // object with neither key gives one default design.
        if (obj["ActiveDesigns"] != null)
        {
            activeDesigns = JsonConvert.DeserializeObject<List<AgendaShapeDesign>>(obj["ActiveDesigns"].ToString());
        }
        else if (obj["Active"] != null)
        {
            var design = JsonConvert.DeserializeObject<AgendaShapeDesign>(obj["Active"].ToString());
            activeDesigns = [design];
        }
        else
        {
            activeDesigns = [new AgendaShapeDesign()];
        }

        List<AgendaShapeDesign> inactiveDesigns;
        if (obj["InactiveDesigns"] != null)
        {
            inactiveDesigns = JsonConvert.DeserializeObject<List<AgendaShapeDesign>>(obj["InactiveDesigns"].ToString());
        }
        else if (obj["Inactive"] != null)
        {
            var design = JsonConvert.DeserializeObject<AgendaShapeDesign>(obj["Inactive"].ToString());
            inactiveDesigns = [design];
        }
        else
        {
            inactiveDesigns = [new AgendaShapeDesign()];
        }

        List<AgendaShapeDesign> coverPageDesigns;
        if (obj["CoverPageDesigns"] != null)
        {
            coverPageDesigns = JsonConvert.DeserializeObject<List<AgendaShapeDesign>>(obj["CoverPageDesigns"].ToString());
        }
        else if (obj["CoverPage"] != null)
        {
            var design = JsonConvert.DeserializeObject<AgendaShapeDesign>(obj["CoverPage"].ToString());
            coverPageDesigns = [design];
        }
        else
        {
            coverPageDesigns = [new AgendaShapeDesign()];
        }

        // The three lists are passed in a fixed order, active, inactive, then cover page, matching
        // the constructor's parameters.
        return new AgendaMultiShapeDesign(activeDesigns, inactiveDesigns, coverPageDesigns);
    }
}
