/*
 * Writes the license to the registry from either a type or a string, and sets or removes another
 * key, each call reporting success.
 */
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Interfaces {
	public interface IRegistryManager {
		string LicenseEncrypted { get; }

		bool ChangeRegistryKey(LicenseType licenseType);

		bool ChangeRegistryKey(string license);

		bool SetIManageRegistryKey();

		bool RemoveIManageRegistryKey();
	}
}
