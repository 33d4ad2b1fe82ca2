/*
 * Gives typed access to the log messages stored as resources, each property looking up the string
 * keyed by its own name. Culture picks the language; when it is null, ResourceManager uses the
 * current UI culture.
 */
using System.Globalization;
using System.Resources;

namespace ZaltaVan.Model.Server
{
    /// <summary>
    /// The log messages of the server replies (Resources.resx beside this file).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded resource name; a key missing from the resources
        /// makes GetString return null rather than throw.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager("ZaltaVan.Model.Server.Resources", typeof(Resources).Assembly);

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// nameof keeps each key equal to its property name, so renaming a property also changes
        /// which resource it reads.
        /// </summary>
        internal static string ServerResponse_Manage_CompanySettings_Deny_PU_server_can_not_be_contacted_so_skipping_Server_Response_management =>
            ResourceManager.GetString(nameof(ServerResponse_Manage_CompanySettings_Deny_PU_server_can_not_be_contacted_so_skipping_Server_Response_management), Culture);

        internal static string ServerResponse_Manage_ResponseString_is_empty_and_users_data_can_not_be_contacted_so_skipping_Server_Response_management =>
            ResourceManager.GetString(nameof(ServerResponse_Manage_ResponseString_is_empty_and_users_data_can_not_be_contacted_so_skipping_Server_Response_management), Culture);

        internal static string Intitialize_Error_trying_to_start_app_ =>
            ResourceManager.GetString(nameof(Intitialize_Error_trying_to_start_app_), Culture);

        internal static string Server_setting_say_that_we_cannot_contact_server =>
            ResourceManager.GetString(nameof(Server_setting_say_that_we_cannot_contact_server), Culture);
    }
}
