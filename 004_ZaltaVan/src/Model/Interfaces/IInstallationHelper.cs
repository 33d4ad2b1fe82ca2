/*
 * Reports whether the installation directory can be written to.
 */
namespace ZaltaVan.Model.Interfaces {
	internal interface IInstallationHelper {
		bool IsWritableInstallationDirectory();
	}
}
