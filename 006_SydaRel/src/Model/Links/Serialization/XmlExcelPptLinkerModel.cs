/*
 * Maps link status records to XML: each PuLink element holds an id and a status attribute, and the
 * list type is the PuLinks root element. The status is stored as an int and read back as
 * ExcelPptLinkResultType.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ZaltaVan.Model.Links;

namespace SydaRel.Model.Links.Serialization
{
    [XmlType(TypeName = "PuLink")]
    public sealed class XmlExcelPptLinkerModel : IExcelPptLinkStatus
    {
        private int _status;

        public XmlExcelPptLinkerModel()
        {
        }

        public XmlExcelPptLinkerModel(string linkId, ExcelPptLinkResultType status)
        {
            LinkId = linkId;
            _status = (int)status;
        }

        [XmlAttribute("status")]
        public int StatusInt
        {
            get => _status;
            // Values that are not defined in ExcelPptLinkResultType become 0; for example, a
            // stored 999 is read back as the enum member whose value is 0.
            set => _status = System.Enum.IsDefined(typeof(ExcelPptLinkResultType), value) ? value : 0;
        }

        [XmlIgnore]
        public ExcelPptLinkResultType Status => (ExcelPptLinkResultType)StatusInt;

        [XmlAttribute("id")]
        public string LinkId { get; set; }
    }

    [XmlRoot(ElementName = CUSTOM_DATA_PU_LINKS)]
    public class XmlExcelPptLinkerModelList : List<XmlExcelPptLinkerModel>
    {
        internal const string CUSTOM_DATA_PU_LINKS = "PuLinks";

        public XmlExcelPptLinkerModelList(IEnumerable<XmlExcelPptLinkerModel> xmlExcelPptLinkerModels) : base(xmlExcelPptLinkerModels)
        {
        }

        public XmlExcelPptLinkerModelList() : this(new List<XmlExcelPptLinkerModel>())
        {
        }
    }
}
