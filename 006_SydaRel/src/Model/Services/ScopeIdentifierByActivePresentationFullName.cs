using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Helpers;

namespace SydaRel.Model.Services
{
    /// <summary>
    /// Looks for the full name of the active presentation as identifier of the current scope.
    /// </summary>
    internal class ScopeIdentifierByActivePresentationFullName : IServiceProviderScopeIdentifier
    {
        /// <summary>
        /// Full name seen on the first call that got past the lookup. Null until a presentation
        /// with a name has been seen.
        /// </summary>
        private string _firstNamedScope;

        /// <summary>
        /// Gets the active presentation's full name if any, or the add-in scope if not available.
        /// </summary>
        /// <returns>The active presentation's full name or the add-in scope</returns>
        public string GetCurrentScopeIdentifier()
        {
            string currentScopeIdentifier = null;

            // A COM failure while reading the active presentation leaves the identifier null, so
            // the add-in scope is returned.
            try
            {
                currentScopeIdentifier = ConstantsPpt.Instance.ActivePresentation?.FullName;

                // The first name seen is stored as is.
                if (_firstNamedScope == null)
                {
                    _firstNamedScope = currentScopeIdentifier;
                }
                if (currentScopeIdentifier == _firstNamedScope)
                {
                    // All calls for that same first presentation share the add-in scope. Any
                    // other presentation keeps its own full name as scope.
                    currentScopeIdentifier = "PPT_ADD_IN_SCOPE";
                }
            }
            catch (System.Runtime.InteropServices.COMException)
            {
            }

            // Covers no active presentation, a null name and a COM failure. In each case the
            // caller still gets a non-null identifier.
            return currentScopeIdentifier ?? "PPT_ADD_IN_SCOPE";
        }

        /// <summary>
        /// Always true: the services provider opens the scope on every request, and opening skips
        /// identifiers it already holds.
        /// </summary>
        public bool MustCreateNewScope(string scopeIdentifier) => true;
    }
}
