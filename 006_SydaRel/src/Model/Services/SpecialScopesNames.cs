/*
 * Internal static class that holds a single string constant naming a scope.
 */
namespace SydaRel.Model.Services
{
    static class SpecialScopesNames
    {
        public const string PPT_ADD_IN_SCOPE = "PPT_ADD_IN_SCOPE";
    }
}
