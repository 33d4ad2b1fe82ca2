// Run-time stand-in of WPF (WindowsFormsIntegration) for Mono: the real assembly's identity.
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.0")]
