/*
 * Standard sender-and-EventArgs delegate for an embedded workbook closing.
 */
using System;

namespace ZaltaVan.Model.Library.Charts.Contextual
{
    public delegate void EmbeddedWorkbookClosedEventHandler(object sender, EventArgs e);
}
