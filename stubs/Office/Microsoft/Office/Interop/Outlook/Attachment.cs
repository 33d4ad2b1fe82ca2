// Stand-in for Outlook's type library Microsoft.Office.Interop.Outlook.Attachment (Microsoft.Office.Interop.Outlook), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
    public interface Attachment
    {
    }
}
