/*
 * Adapts a Word inserter to the shared OfficeInserterService: the factory makes the inserter once
 * in the constructor, it is exposed to the base as OfficeInserter, and it also opens templates.
 */
using System.IO;
using ZaltaVan.ViewModels.Library;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using ZaltaVan.Model.Services;
using CalreNix.Model.Library;
using ZaltaVan.Model.Interfaces.Services;


namespace CalreNix.Model.Services
{
	public class WordInserterService : OfficeInserterService, IWordInserterService
	{
		private readonly IWordInserter _wordInserter;

		public WordInserterService(IPuServiceProvider serviceProvider, IWordInserterFactory inserterFactory)
        {
			_wordInserter = inserterFactory.Create(serviceProvider);
		}

		public override IOfficeInserter OfficeInserter => _wordInserter;

		/// <summary>
		/// An explicit implementation, so OpenTemplate can only be called through an
		/// IWordInserterService reference.
		/// </summary>
		void IWordInserterService.OpenTemplate(string templateFilePath, bool isPowerUserExtension)
		{
			_wordInserter.OpenTemplate(templateFilePath, isPowerUserExtension);
		}

	}
}
