namespace SydaRel.Model.Links
{
    using SydaRel.Model.Links.Serialization;
    using PuCommon.Model.Contracts;
    using PuCommon.Model.Logging;
    using PuOfficeComWrapper.Ppt;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Manage the serialization of the ExcelPptLink related informations in the PowerPoint presentation.
    /// </summary>
    internal partial class ExcelPptLinkGlobalDataStore
    {
        /// <summary>
        /// This tag name is used to write/read the AddOn "global state" in the presentation.
        /// </summary>
        private const string TAG_NAME = "ZALTAVAN_LINKS_STATUS_TAG";

        private readonly IPptPresentation _presentation;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelPptLinkGlobalDataStore"/> class.
        /// </summary>
        /// <param name="presentation">Used to track the presentation associated with this data store.</param>
        public ExcelPptLinkGlobalDataStore(IPptPresentation presentation)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(presentation, "presentation"));
            this._presentation = presentation;
        }

        /// <summary>
        /// Read the link statuses from the PowerPoint presentation tags.
        /// </summary>
        public Dictionary<string, IExcelPptLinkStatus> GetLinkStatusPerLinkId()
        {
            try
            {
                // A missing tag yields an empty string, and the whole block then falls through to
                // the empty dictionary below.
                if (this._presentation.Tags.TryGetValue(TAG_NAME, out string linkLog, string.Empty))
                {
                    XmlSerializer linkerModelSerializer = new XmlSerializer(typeof(XmlExcelPptLinkerModelList));
                    using (var reader = new StringReader(linkLog))
                    {
                        var linkerModelList = linkerModelSerializer.Deserialize(reader) as XmlExcelPptLinkerModelList;
                        if (linkerModelList != null)
                        {
                            // ToDictionary throws on a duplicate LinkId. The catch below then
                            // turns that into an empty result, so one duplicate drops every saved
                            // status.
                            return linkerModelList.Select(m => (IExcelPptLinkStatus)m).ToDictionary(m => m.LinkId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Warning("Unable to find the Excel-PPT links results from the presentation.");
                LogHelper.Error(ex);
            }

            return new Dictionary<string, IExcelPptLinkStatus>();
        }

        /// <summary>
        /// Save link statuses to the PowerPoint presentation tags.
        /// </summary>
        public void SaveLinkStatus(Dictionary<string, IExcelPptLinkStatus> linkStatusPerLinkId)
        {
            XmlSerializer linkerModelListSerializer = new XmlSerializer(typeof(XmlExcelPptLinkerModelList));
            // An empty status set removes the tag rather than storing an empty list, so reading
            // afterwards also produces an empty dictionary.
            if (linkStatusPerLinkId.Count == 0)
            {
                // no status to save => delete the saved linker list if there is one
                try
                {
                    this._presentation.Tags.Delete(TAG_NAME);
                }
                catch (COMException ex)
                {
                    LogHelper.Warning("Unable to delete the Excel-PPT links results in the presentation.");
                    LogHelper.Error(ex);
                }
            }
            else
            {
                // serialize the linkers and save the result into the presentation tags
                try
                {
                    using (var writer = new StringWriter())
                    {
                        // Only LinkId and Status are kept for each entry; any other data on the
                        // status objects is not stored.
                        linkerModelListSerializer.Serialize(writer, new XmlExcelPptLinkerModelList(linkStatusPerLinkId.Values.Select(s => new XmlExcelPptLinkerModel(s.LinkId, s.Status))));
                        // Adding a tag under an existing name replaces the stored XML with this
                        // snapshot.
                        this._presentation.Tags.Add(TAG_NAME, writer.ToString());
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Warning("Unable to write the Excel-PPT links results in the presentation.");
                    LogHelper.Error(ex);
                }
            }
        }

        /// <summary>
        /// Create a link status instance.
        /// </summary>
        /// <param name="id">Id of the associated link.</param>
        /// <param name="resultType">Result type of the link.</param>
        public IExcelPptLinkStatus CreateLinkStatus(string id, ExcelPptLinkResultType resultType)
        {
            // The returned instance is the same XML model type that SaveLinkStatus writes and
            // GetLinkStatusPerLinkId reads back.
            return new XmlExcelPptLinkerModel(id, resultType);
        }
    }
}
