/*
 * Template file kinds; the Description text differs from the name, so PPT's description is
 * PowerPoint while ToString gives PPT.
 */
using System.ComponentModel;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.FileTemplates
{
    [PuSerializable]
    public enum FileTemplateType
    {
        [Description("PowerPoint")]
        PPT,
        [Description("Excel")]
        Excel,
        [Description("Word")]
        Word
    }
}
