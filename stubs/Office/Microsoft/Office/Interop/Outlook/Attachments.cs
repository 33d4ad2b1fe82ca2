// Stand-in for Outlook's type library Microsoft.Office.Interop.Outlook.Attachments (Microsoft.Office.Interop.Outlook), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
    public interface Attachments : IEnumerable
    {
        Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null);
    }
}
