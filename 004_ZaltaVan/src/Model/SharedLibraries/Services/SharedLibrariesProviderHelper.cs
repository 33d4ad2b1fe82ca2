/*
 * Checks whether a name ends with an underscore and a timestamp of the form yyyy-MM-dd HH_mm_ss.
 */
using System.Text.RegularExpressions;

namespace ZaltaVan.Model.SharedLibraries.Services
{
  internal static class SharedLibrariesProviderHelper
  {
    /// <summary>
    /// Anchored with `$`, so "Lib_yyyy-MM-dd HH_mm_ss" matches, while the same text followed by
    /// more characters does not.
    /// </summary>
    private const string LOCAL_LIBRARY_PATTERN = @"_\d{4}-\d{2}-\d{2} \d{2}_\d{2}_\d{2}$";
    private static readonly Regex _localLibraryPatternRegex = new Regex(LOCAL_LIBRARY_PATTERN, RegexOptions.Compiled);

    public static bool IsLocalSharedLibrary(string libraryName)
    {
      return _localLibraryPatternRegex.Match(libraryName).Success;
    }
  }
}
