using System.Collections.Generic;
using System.Collections.Specialized;
using ZaltaVan.Model.Affiliates;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.FeatureInformation;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.ClientContext;
using PuCommon.Model.ClientContext;

using ZaltaVan.Model.FileTemplates;
namespace ZaltaVan.Model.Interfaces {
	/// <summary>
	/// Holds what the server sent: affiliates, extensions, downloads and team libraries.
	/// </summary>
	public interface IServerManager {
		bool HasIconAffiliates { get; }

		List<PuIconAffiliate> IconAffiliates { get; set; }

		bool HasPictureAffiliates { get; }

		List<PuPictureAffiliate> PictureAffiliates { get; set; }

		bool HasTemplateAffiliates { get; }

		List<PuTemplateAffiliate> TemplateAffiliates { get; set; }

		List<PuExtensionServerDefinition> Extensions { get; set; }

		List<PuDownloadFile> DownloadFiles { get; set; }

		List<FileTemplateDownloadFile> FileTemplates { get; set; }

		bool HasSharedLibraries { get; }

		bool HasSharedSlideLibraries { get; }

		bool HasSharedIconsFolderLibraries { get; }

		bool HasSharedPicturesFolderLibraries { get; }

		bool HasSharedExcelTemplatesLibraries { get; }

		bool HasSharedWordTemplatesLibraries { get; }

		bool HasSharedTombstonesLibraries { get; }

		List<PuSharedSlideLibrary> SharedSlideLibraries { get; }

		List<SharedIconsFolder> SharedIconsFolderLibraries { get; }

		List<SharedPicturesFolder> SharedPicturesFolderLibraries { get; }

		List<PuSharedExcelTemplate> SharedExcelTemplates { get; }

		List<PuSharedWordTemplate> SharedWordTemplates { get; }

		List<PuSharedTombstone> SharedTombstones { get; }

		List<PuSharedLibraries> SharedLibraries { get; set; }

		/// <summary>
		/// Posts values to a server address and returns the raw response text.
		/// </summary>
		string ContactPuServer(string address, NameValueCollection values, PuClientContext clientContext);

		/// <summary>
		/// Same request, but the response arrives zipped.
		/// </summary>
		string ContactPuServerAsZip(string address, NameValueCollection values, PuClientContext clientContext);

		/// <summary>
		/// Turns a response string from the methods above into server info objects.
		/// </summary>
		SerializedServerInfos DeserializeResponse(string responseString);

		/// <summary>
		/// Each Set method fills the matching lists from serialized data and returns false if
		/// nothing usable was applied.
		/// </summary>
		bool SetAffiliates(ISerializedAffiliates serializedAffiliates);

		bool SetExtensions(ISerializedExtensions serializedExtensions);

		/// <summary>
		/// Team libraries depend on the user, so the serialized user is passed in too.
		/// </summary>
		bool SetTeamsLibraries(ISerializedSharedLibraries serializedSharedLibraries, ISerializedUser serializedUser);

		bool IsForceEmailVerification { get; set; }

		bool SetIsForceEmailVerification(SerializedServerInfos serializedServerInfos);

		FeaturesInformation FeaturesInformation { get; }

		bool SetDownloadFiles(ISerializedDownloadFilesList serializedDownloadFilesList);

		bool SetFileTemplates(ISerializedFileTemplatesList serializedFileTemplatesList);

		/// <summary>
		/// Injected afterwards so that file template updates can be passed on to the templates
		/// manager.
		/// </summary>
		void SetFileTemplatesManager(IFileTemplatesManager fileTemplatesManager);
	}
}
