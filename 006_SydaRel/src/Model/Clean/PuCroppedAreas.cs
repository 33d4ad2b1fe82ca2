/*
 * Declares an internal cleaner type derived from PuCleaner that adds no members of its own, so its
 * parameterless constructor does nothing and all behaviour comes from the base class.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools.Ribbon;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Ppt;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Clean
{
    internal class PuCroppedAreas : PuCleaner
    {
        public PuCroppedAreas()
        {
        }
    }
}
