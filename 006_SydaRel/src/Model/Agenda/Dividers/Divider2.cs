/*
 * Background divider that leaves the base's plain coloured full-slide rectangle as it is, adding
 * nothing in the hook.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model.Agenda.Dividers
{
    internal class Divider2 : BackgroundDivider
    {
        protected override void BackShapeUpdates(CustomLayout customLayout, PuColor agendaUpdaterPuColor, Shape backShape, float slideWidth)
        {
            //nothing to do
        }
    }
}
