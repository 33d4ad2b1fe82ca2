// Stand-in for Aspose.Cells.License (Aspose.Cells library): the licence setter the suite calls.
// It reads nothing and grants nothing; it has no bearing on the suite's own licence check.
using System.IO;

namespace Aspose.Cells
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
        }
    }
}
