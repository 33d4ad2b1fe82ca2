using System.Runtime.CompilerServices;

// The add-in's tests drive its internal classes; the mocking library's proxies implement its
// internal interfaces.
[assembly: InternalsVisibleTo("SydaRel.Tests")]
[assembly: InternalsVisibleTo("DynamicProxyGenAssembly2")]
