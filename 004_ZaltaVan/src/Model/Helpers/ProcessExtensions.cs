using System.Diagnostics;
using System.Threading.Tasks;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// Process.WaitForExitAsync as newer .NET has it, for .NET Framework.
    /// </summary>
    public static class ProcessExtensions
    {
        public static Task WaitForExitAsync(this Process process)
        {
            return Task.Run(() => process.WaitForExit());
        }
    }
}
