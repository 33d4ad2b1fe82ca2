/*
 * Event signature raised when an embedded workbook has closed.
 */
using System;

namespace SydaRel.Model.Charts
{
    public delegate void EmbeddedWorkbookClosedEventHandler(object sender, EventArgs e);
}
