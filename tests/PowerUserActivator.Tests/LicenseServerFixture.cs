using System;
using System.Collections.Concurrent;
using System.IO;
using ZaltaVan.Model.Helpers;

namespace PowerUserActivator.Tests
{
    /// <summary>
    /// Starts the licence server stand-in on a free port of 127.0.0.1. Code under test runs in an
    /// application domain whose .config points the server setting at it, as the activator's
    /// .config does (a loaded .config cannot be changed under Mono).
    /// </summary>
    public sealed class LicenseServerFixture : IDisposable
    {
        private readonly LicenseServer.LicenseServer _server = new LicenseServer.LicenseServer();

        public LicenseServerFixture()
        {
            _server.RequestAnswered += line => Requests.Enqueue(line);
            _server.Start();
        }

        public ConcurrentQueue<string> Requests { get; } = new ConcurrentQueue<string>();

        public string BaseAddress => _server.BaseAddress;

        public void Dispose()
        {
            _server.Dispose();
        }

        /// <summary>
        /// Runs body in a fresh application domain whose server setting is serverBaseAddress (none
        /// when null), with the given values set as domain data; returns the domain data named
        /// "result".
        /// </summary>
        public static string RunWithServerSetting(string serverBaseAddress, CrossAppDomainDelegate body, params string[] data)
        {
            var configFile = Path.GetTempFileName();
            File.WriteAllText(configFile,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                (serverBaseAddress == null ? "" : "<add key=\"" + ServerManager.SERVER_BASE_ADDRESS_SETTING + "\" value=\"" + serverBaseAddress + "\" />") +
                "</appSettings></configuration>");
            var domain = AppDomain.CreateDomain("under test", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = configFile
            });
            try
            {
                for (var i = 0; i < data.Length; i++)
                    domain.SetData("arg" + i, data[i]);
                domain.DoCallBack(body);
                return (string)domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(configFile);
            }
        }

        public string Run(CrossAppDomainDelegate body, params string[] data) => RunWithServerSetting(BaseAddress, body, data);

        internal static string Arg(int i) => (string)AppDomain.CurrentDomain.GetData("arg" + i);

        internal static void Result(string value) => AppDomain.CurrentDomain.SetData("result", value);
    }
}
