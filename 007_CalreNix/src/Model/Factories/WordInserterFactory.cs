/*
 * Each Create call builds a new PuWordInserter and a new LibraryInserterIpCheck from the same
 * service provider. It returns them wrapped together in a WordLibraryInserterProxy.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Library;
using CalreNix.ViewModels.Library;

namespace CalreNix.Model.Factories
{
    class WordInserterFactory : IWordInserterFactory
    {
        public IWordInserter Create(IPuServiceProvider serviceProviderWord)
        {
            PuWordInserter puLibraryInserter = new PuWordInserter(serviceProviderWord);
            // The check takes the IPuOfficeApplication resolved from the provider plus four fixed
            // integers. Changing those numbers affects only the check built by this Word factory.
            LibraryInserterIpCheck libraryInserterIpCheck = new LibraryInserterIpCheck(serviceProviderWord.GetService<IPuOfficeApplication>(),
                                                                                       50,
                                                                                       150,
                                                                                       15,
                                                                                       15);

            return new WordLibraryInserterProxy(puLibraryInserter, libraryInserterIpCheck);
        }
    }
}
