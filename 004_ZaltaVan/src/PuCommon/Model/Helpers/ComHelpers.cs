using System.Runtime.InteropServices;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Releases Office objects reached through COM as soon as they are done with; a plain .NET
    /// object (the in-memory Office) has nothing to release.
    /// </summary>
    public static class ComHelpers
    {
        public static void ReleaseComObject(object comObject)
        {
            if (comObject != null && Marshal.IsComObject(comObject))
            {
                Marshal.ReleaseComObject(comObject);
            }
        }
    }
}
