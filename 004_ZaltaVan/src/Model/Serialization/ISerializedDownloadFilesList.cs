/*
 * Exposes the serialized download-file list as a settable IList property.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedDownloadFilesList
    {
        // ReSharper disable once UnusedMember.Global
        IList<SerializedDownloadFile> DownloadFiles { get; set; }
    }
}
