/*
 * Decides on updates from serialized version entries, exposes the current, display and target
 * versions, maps version strings to Office version types, and tries an update through an
 * installation service.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Serialization;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Versions.Office.PU;

namespace ZaltaVan.Model.Interfaces {
	public interface IVersionManager {
		bool HasSerializedVersions { get; }

		List<SerializedVersion> SerializedVersions { get; set; }

		bool ShouldForceUpdates { get; set; }

		string TargetVersion { get; set; }

		string TargetVersionUrl { get; set; }

		/// <summary>
		/// Returns whether the version is new and, through the out parameter, whether it is
		/// critical.
		/// </summary>
		bool IsNewVersion(SerializedVersion serializedVersion, out bool isCriticalVersion);

		OfficeVersionType GetStrictOfficeVersionType(string version);

		OfficeVersionType GetOfficeVersionType(string version);

		bool IsSvgVersion { get; }

		bool IsMenuFocusCellVersion(string officeVersion);

		void SetTargetVersionUrl(string url);

		string CurrentVersion { get; }

		string DisplayVersion { get; }

		string TargetVersionMd5 { get; set; }

		bool IsMoreRecentVersion(SerializedVersion serializedVersion);

		void TryUpdateVersion(IInstallationService installationService);
	}
}
