/*
 * Checks how ServerManager talks to the license server. Each test runs a call inside a
 * LicenseServerFixture, which records the raw requests it receives and answers them, and then
 * compares the reply and the request line. A full address is reduced to its path and sent to the
 * configured server, with form fields such as the license key and the client context in the body.
 * The zipped variant returns the unpacked text, and with no server setting the reply is empty.
 */
using System.Collections.Specialized;
using System.Linq;
using Xunit;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Helpers;
using static PowerUserActivator.Tests.LicenseServerFixture;

namespace PowerUserActivator.Tests
{
    public class ServerManagerTests
    {
        [Fact]
        public void ContactPuServer_PostsToTheConfiguredServer_WhateverHostTheAddressNames()
        {
            using (var server = new LicenseServerFixture())
            {
                // The address names some other host, yet the request reaches the fixture, so only
                // its path counts.
                var reply = server.Run(() => Result(ServerManager.Instance.ContactPuServer("https://api.slidetools.example/ActivateFullLicense.php",
                    new NameValueCollection { { "LicenseKey", "123e4567-e89b-12d3-a456-426614174000" } }, new ZaltaVanActivatorClientContext())));

                Assert.Equal(LicenseServer.LicenseServer.RefusalJson, reply);
                var request = server.Requests.Single();
                Assert.StartsWith("POST /ActivateFullLicense.php ", request);
                Assert.Contains("LicenseKey=123e4567-e89b-12d3-a456-426614174000", request);
                Assert.Contains("ClientContext=3", request);
            }
        }

        [Fact]
        public void ContactPuServerAsZip_UnpacksTheZippedReply()
        {
            using (var server = new LicenseServerFixture())
            {
                var reply = server.Run(() => Result(ServerManager.Instance.ContactPuServerAsZip("G.V_42254", new NameValueCollection(), new UserClientContext())));

                Assert.Equal(LicenseServer.LicenseServer.RefusalJson, reply);
                Assert.StartsWith("POST /G.V_42254 ", server.Requests.Single());
            }
        }

        [Fact]
        public void ContactPuServer_WithoutServerSetting_ContactsNothing()
        {
            // Null leaves the server setting unset for this call, and the empty reply shows that
            // nothing was contacted.
            var reply = RunWithServerSetting(null, () => Result(ServerManager.Instance.ContactPuServer("G.V_42347", new NameValueCollection(), new UserClientContext())));

            Assert.Equal(string.Empty, reply);
        }
    }
}
