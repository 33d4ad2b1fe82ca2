using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Policy;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// Office loads the add-in in a domain with no evidence, so the isolated storage that .NET's
    /// packaging (large Open XML parts) asks for by domain cannot tell who the caller is; the domain
    /// is given the evidence of code run from this computer.
    /// </summary>
    public static class IsolatedStorageHelper
    {
        public static void SetIsolatedStorageToComputer()
        {
            // The runtime keeps the domain's evidence in this field; a runtime without it (Mono) needs no step,
            // and has no host evidence to make either.
            typeof(AppDomain).GetField("_SecurityIdentity", BindingFlags.Instance | BindingFlags.NonPublic)
                ?.SetValue(AppDomain.CurrentDomain, ComputerEvidence());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Evidence ComputerEvidence()
        {
            var evidence = new Evidence();
            evidence.AddHostEvidence(new Zone(SecurityZone.MyComputer));
            return evidence;
        }
    }
}
