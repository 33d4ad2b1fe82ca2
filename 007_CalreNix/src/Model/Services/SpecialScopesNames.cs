/*
 * Holds a scope-name constant whose value equals its own identifier.
 */
namespace CalreNix.Model.Services
{
    internal static class SpecialScopesNames
    {
        public const string WORD_ADD_IN_SCOPE = "WORD_ADD_IN_SCOPE";
    }
}
