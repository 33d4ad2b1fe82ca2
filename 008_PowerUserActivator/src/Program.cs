/*
 * Reads activation requests from the command line and reports each step to the console. Main
 * checks whether the first argument is a mode keyword, then reads the user name, license key and
 * optional email from the positions that follow. It checks the key and email, then calls
 * ActivateLicense or RemoveUserLicenseKey, which call the shared LicenseManager instance and read
 * its IsValidLicense afterwards. Every message goes through Log, and exceptions reaching Main are
 * reduced to their message.
 */
using System;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.ClientContext;
using ZaltaVan.Model.Server;
using PuCommon.Model.Email;
using PuCommon.Model.Notifications;
using PuCommon.Model.Helpers;

namespace PowerUserActivator
{
	public class Program
	{
		/// <summary>
		/// Printed before every non-empty message, so each log entry starts on its own ruled line.
		/// </summary>
		private const string LINE_SEPARATOR = "-------------------------------------------------";

		/// <summary>
		/// The "all" mode runs the same activation as ACTIVATE_LICENSE_PARAM.
		/// </summary>
		private const string ALL_PARAM = "all";
		private const string ACTIVATE_LICENSE_PARAM = "activate-license";
		private const string DEACTIVATE_LICENSE_PARAM = "deactivate-license";

		/// <summary>
		/// Command parameters:
		///   - The user name.
		///   - The licence key.
		///   - (Optional) The email, limited to the purchaser.
		/// </summary>
		public static void Main(string[] args)
		{
			try
			{
				//At least two params are required.
				if (args.Length < 2)
				{
					Log(string.Format("Expecting at least two arguments. Received {0}.", args.Length));
					return;
				}

				// args:
				// The user name.
				// The licence key.
				// (Optional) The email, limited to the purchaser.
				string param;
				string userName;
				string licenseKey;
				string emailAddress;
				// The keyword match ignores case, so a user name equal to a keyword, such as
				// "All", is read as a mode rather than a name.
				if (IsParam(args[0]))
				{
					if (args.Length < 3)
					{
						Log(string.Format("Expecting at least three arguments. Received {0}.", args.Length));
						return;
					}

					param = args[0].ToLower();
					userName = args[1];
					licenseKey = args[2];
					// Arguments past the optional email are ignored in both forms.
					if (!LicenseManager.IsAGuidLicense(licenseKey))
					{
						LogFailure("'" + licenseKey + "' is not a valid license key.");
						return;
					}

					emailAddress = string.Empty;
					if (args.Length > 3)
					{
						string anEmailAddress = args[3];
						if (EmailHelper.Instance.IsValidEmail(anEmailAddress, false))
						{
							emailAddress = anEmailAddress;
						}
						else
						{
							LogFailure("'" + anEmailAddress + "' is not a valid email.");
							return;
						}
					}

					//Case:process the params.
					switch (param)
					{
						// IsParam accepted only these three lowercased values, so one case always
						// matches.
						case ACTIVATE_LICENSE_PARAM:
							ActivateLicense(licenseKey, userName, emailAddress);
							break;
						case DEACTIVATE_LICENSE_PARAM:
							RemoveUserLicenseKey(licenseKey, userName);
							break;
						case ALL_PARAM:
							ActivateLicense(licenseKey, userName, emailAddress);
							break;
					}
					return;
				}

				//No param was sent.
				userName = args[0];
				// Without a keyword the call always activates, with the email at index 2 when
				// given.
				licenseKey = args[1];
				if (!LicenseManager.IsAGuidLicense(licenseKey))
				{
					LogFailure("'" + licenseKey + "' is not a valid license key.");
					return;
				}

				emailAddress = string.Empty;
				// An invalid email stops the run, but a missing one becomes an empty string.
				if (args.Length > 2)
				{
					string anEmailAddress = args[2];
					if (EmailHelper.Instance.IsValidEmail(anEmailAddress, false))
					{
						emailAddress = anEmailAddress;
					}
					else
					{
						LogFailure("'" + anEmailAddress + "' is not a valid email.");
						return;
					}
				}

				//Call ActivateLicense regardless of the value.
				ActivateLicense(licenseKey, userName, emailAddress);

			}
			catch (Exception e)
			{
				// Only the message is printed, so the stack trace is lost and the process still
				// exits normally.
				Log(e.Message);
			}
		}

		/// <summary>
		/// Throws on a null argument because of the ToLower call.
		/// </summary>
		private static bool IsParam(string param)
		{
			param = param.ToLower();
			return (param == ALL_PARAM || param == ACTIVATE_LICENSE_PARAM || param == DEACTIVATE_LICENSE_PARAM);
		}

		/// <summary>
		/// If the key passes but the manager does not then report a valid license, no success line
		/// is printed, only any notification or failure.
		/// </summary>
		private static void ActivateLicense(string licenseKey, string userName, string email)
		{
			Log("User name: " + userName);
			if (!Helper.IsLicenseKey(licenseKey))
			{
				Log("The format of the license key is not valid: '" + licenseKey + "'.");
				return;
			}

			Log("License key: " + licenseKey);
			Log("Activating with license key...");
			ServerResponse response = LicenseManager.Instance.OnlyActivateLicense(licenseKey, userName, email, new ZaltaVanActivatorClientContext());
			// IsManaged false means no usable server answer and is reported as a failure.
			if (response.IsManaged)
			{
				if (response.Notification != null)
				{
					Log(response.Notification.Title);
					Log(response.Notification.Message);
				}

				// CanResetLicense is read as the key being bound to another machine, which is
				// reported even when activation otherwise succeeds.
				if (response.CanResetLicense
					&& !string.IsNullOrWhiteSpace(licenseKey))
				{
					LogFailure("This license has already been activated on another machine.");
				}

				//Check whether the license key was activated.
				if (LicenseManager.Instance.IsValidLicense)
				{
					Log("SUCCESS: license has been activated.");
				}
			}
			else
			{
				LogFailure("An error occurred while activating the license.");
			}
		}

		private static void RemoveUserLicenseKey(string licenseKey, string userName)
		{
			Log("User name: " + userName);
			if (!Helper.IsLicenseKey(licenseKey))
			{
				Log("The format of the license key is not valid: '" + licenseKey + "'.");
				return;
			}

			Log("License key: " + licenseKey);
			Log("Deactivating user with license key...");
			ServerResponse response = LicenseManager.Instance.OnlyDeactivateLicense(licenseKey, userName, new ZaltaVanActivatorClientContext());
			// The notification title is not logged here, only its message.
			if (response.IsManaged)
			{
				if (response.Notification != null)
				{
					Log(response.Notification.Message);
				}

				// Reports the manager's state after the call rather than the server's verdict.
				if (LicenseManager.Instance.IsValidLicense)
				{
					Log("License status: activated.");
				}
				else
				{
					Log("License status: deactivated.");
				}
			}
			else
			{
				LogFailure("An error occurred while deactivating the license.");
			}
		}

		/// <summary>
		/// Prefixes "FAILURE: " so failures stand out from ordinary progress lines.
		/// </summary>
		private static void LogFailure(string message)
		{
			Log("FAILURE: " + message);
		}

		private static void Log(string message)
		{
			// Null or empty messages print nothing, not even the separator, so a notification
			// without a title adds no blank entry.
			if (!string.IsNullOrEmpty(message))
			{
				Console.WriteLine(LINE_SEPARATOR);
				Console.WriteLine(message);
			}
		}
	}
}
