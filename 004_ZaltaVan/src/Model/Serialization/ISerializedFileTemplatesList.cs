/*
 * Exposes the serialized file-template list as a settable property, typed as IList.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedFileTemplatesList
    {
        // ReSharper disable once UnusedMember.Global
        IList<SerializedFileTemplate> FileTemplates { get; set; }
    }
}
