// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Shape (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint {
    public partial interface Shape {
        FillFormat Fill {
            get;
        }

        LineFormat Line {
            get;
        }

        string Name {
            get;
            set;
        }

        /// <summary>
        /// Copies the shape to the clipboard, replacing its current contents.
        /// </summary>
        void Copy();
    }
}
