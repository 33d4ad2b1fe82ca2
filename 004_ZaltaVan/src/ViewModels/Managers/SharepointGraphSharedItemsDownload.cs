/*
 * Downloads SharePoint linked items through the Microsoft Graph shares endpoint. The first class
 * turns a server path into a share id and builds the content URL from it. The second class reuses
 * that URL but acts only after a request was unauthorized. It creates credentials once for each
 * context and passes a credentialed client handler to the base download.
 */
using ZaltaVan.Model.Files;
using PuCommon.Model.Helpers;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace ZaltaVan.ViewModels.Managers {
	/// <summary>
	/// Download handler for linked items using shares
	/// </summary>
	internal class SharepointGraphSharedItemsDownload : SharepointGraphDownload, Interfaces.IDownloadHandler {
		private const string SHARES_URL = "https://graph.microsoft.com/v1.0/shares/{0}/driveitem/content";

		public SharepointGraphSharedItemsDownload(DownloadFile downloadFile) : base(downloadFile) {
		}

		protected override Task<string> GetDownloadUrl(string downloadFileServerPath, string accessToken) {
			return Task.Factory.StartNew(() => {
				return string.Format(SHARES_URL, Base64EncodeUrl(downloadFileServerPath));
			});
		}

		protected override void LogInformation() {
			LogHelper.Information("Downloading '" + DownloadFile.ServerPath + "'", "Base64 encode serverPath", "Download", 27, true);
		}

		private static string Base64EncodeUrl(string url) {
			string base64EncodedUrl = Convert.ToBase64String(Encoding.UTF8.GetBytes(url));
			// Makes URL-safe base64 with a "u!" prefix: padding is dropped, '/' becomes '_' and
			// '+' becomes '-', so "ab+/cd==" gives "u!ab-_cd".
			return "u!" + base64EncodedUrl.TrimEnd('=').Replace('/', '_').Replace('+', '-');
		}
	}



	/// <summary>
	/// Download handler for linked items using shares, try with credentails when op an-prem server
	/// </summary>
	internal class SharepointGraphSharedItemsDownloadWithCredentials : SharepointGraphSharedItemsDownload {
		public SharepointGraphSharedItemsDownloadWithCredentials(DownloadFile downloadFile) : base(downloadFile) { }

		protected override void LogInformation() {
			LogHelper.Information("Downloading with credentials '" + DownloadFile.ServerPath + "'", "SOAP Access login to on - prem Sharepoint server", "Download", 17, true);
		}

		public override Task Download(DownloadFileContext context) {
			// Runs only after the context was marked unauthorized.
			if(!context.Unauthorized) {
				// This is handled in SharepointGraphDownloadHandler
				return Task.CompletedTask;
			}
			// Credentials are stored on the context, so later calls reuse them instead of creating
			// new ones.
			if(context.Credentials == null) {
				context.Credentials = CredentialsFactory.CreateCredentials(DownloadFile);
				if(context.Credentials == null || !context.Credentials.HasLogins) {
					// We have no alternative logon credentials
					return Task.CompletedTask;
				}
			} 
			// The handler and the authentication header both come from the context's credentials
			// and go to the base overload.
			HttpClientHandler httpClientHandler = CredentialsFactory.CreateClientHandler(context.Credentials, out AuthenticationHeaderValue authenticationHeaderValue);
			return Download(context, httpClientHandler, authenticationHeaderValue);
		}
	}
}
