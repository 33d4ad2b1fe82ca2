using System;
using System.Reflection;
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
            var evidence = new Evidence();
            evidence.AddHostEvidence(new Zone(SecurityZone.MyComputer));
            // The runtime keeps the domain's evidence in this field; a runtime without it (Mono) needs no step.
            typeof(AppDomain).GetField("_SecurityIdentity", BindingFlags.Instance | BindingFlags.NonPublic)
                ?.SetValue(AppDomain.CurrentDomain, evidence);
        }
    }
}
