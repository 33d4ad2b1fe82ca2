/*
 * Runs the activator's Program.Main on command lines inside a LicenseServerFixture, then checks
 * both what it printed and the requests the fixture recorded. The fixture refuses activation and
 * deactivation alike. Arguments that fail a check must end the run before any request is sent.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using static PowerUserActivator.Tests.LicenseServerFixture;

namespace PowerUserActivator.Tests
{
    public class ActivatorTests
    {
        /// <summary>
        /// A key in GUID form, so that only the argument under test is invalid.
        /// </summary>
        private const string KEY = "123e4567-e89b-12d3-a456-426614174000";

        /// <summary>
        /// Runs the activator's Main with the arguments (given as one line, split on spaces) and
        /// returns what it printed.
        /// </summary>
        private static void RunMain()
        {
            var output = new StringWriter();
            // Console output is redirected so that everything Main prints can be handed back
            // through Result.
            Console.SetOut(output);
            // Arg(0) and Result come from LicenseServerFixture. An empty line becomes no
            // arguments, because splitting "" would give one empty argument.
            var line = Arg(0);
            Program.Main(line.Length == 0 ? new string[0] : line.Split(' '));
            Result(output.ToString());
        }

        [Fact]
        public void ActivateLicense_ReachesTheLicenseServer_AndPrintsItsRefusal()
        {
            using (var server = new LicenseServerFixture())
            {
                var output = server.Run(RunMain, "activate-license alice " + KEY + " alice@example.com");

                Assert.Contains(LicenseServer.LicenseServer.REFUSAL_TITLE, output);
                Assert.Contains(LicenseServer.LicenseServer.REFUSAL_TEXT, output);
                Assert.DoesNotContain("SUCCESS", output);
                // Exactly one request is sent. The checks below look at its request line and the
                // form fields it carries.
                var request = server.Requests.Single();
                Assert.StartsWith("POST /G.V_42347 ", request);
                Assert.Contains("LicenseKey=" + KEY, request);
                Assert.Contains("UserName=alice", request);
                Assert.Contains("Email=alice@example.com", request);
                Assert.Contains("ClientContext=3", request);
            }
        }

        [Fact]
        public void DeactivateLicense_PrintsTheRefusal_AndTheLicenseStaysDeactivated()
        {
            using (var server = new LicenseServerFixture())
            {
                var output = server.Run(RunMain, "deactivate-license alice " + KEY);

                Assert.Contains(LicenseServer.LicenseServer.REFUSAL_TEXT, output);
                // After the refusal, the printed status still reports the license as deactivated.
                Assert.Contains("License status: deactivated.", output);
                Assert.StartsWith("POST /G.V_42452 ", server.Requests.Single());
            }
        }

        [Theory]
        [InlineData("", "Expecting at least two arguments. Received 0.")]
        [InlineData("activate-license alice", "Expecting at least three arguments. Received 2.")]
        [InlineData("alice not-a-key", "FAILURE: 'not-a-key' is not a valid license key.")]
        [InlineData("Deactivate-License alice not-a-key", "FAILURE: 'not-a-key' is not a valid license key.")]
        [InlineData("alice " + KEY + " not-an-email", "FAILURE: 'not-an-email' is not a valid email.")]
        [InlineData("alice {" + KEY + "}", "The format of the license key is not valid: '{" + KEY + "}'.")]
        public void Arguments_AreCheckedBeforeAnyServerCall(string arguments, string expectedLine)
        {
            using (var server = new LicenseServerFixture())
            {
                var output = server.Run(RunMain, arguments);

                // Output is split on Environment.NewLine, so the expected text must match a whole
                // printed line.
                Assert.Contains(expectedLine, output.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
                // No request reaches the server when an argument is refused.
                Assert.Empty(server.Requests);
            }
        }
    }
}
