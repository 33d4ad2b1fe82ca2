/*
 * Names the scope for service lookups after the active Word document's full path, with a fixed
 * fallback identifier. MustCreateNewScope always returns true, so the caller is asked to ensure a
 * scope on every lookup.
 */
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.Helpers;
using System.Runtime.InteropServices;

namespace CalreNix.Model.Services
{
    class ScopeIdentifierByActiveDocumentFullName : IServiceProviderScopeIdentifier
    {
        public string GetCurrentScopeIdentifier()
        {
            string activeDocumentFullName = null;
            try
            {
                activeDocumentFullName = ConstantsWord.Instance.Application?.ActiveDocument?.FullName;
            }
            catch (COMException)
            {
            }
            // The fallback covers a missing application, no active document, a null FullName and
            // any COMException raised while reading them, so every lookup made without a readable
            // document shares one scope.
            return activeDocumentFullName ?? "WORD_ADD_IN_SCOPE";
        }


        public bool MustCreateNewScope(string scopeIdentifier) => true;
    }
}
