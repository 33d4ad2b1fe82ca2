/*
 * Builds an IWordInserter from the service provider passed on each call.
 */
using ZaltaVan.Model.Interfaces.Services;
using CalreNix.Model.Library;

namespace CalreNix.Model.Interfaces
{
    public interface IWordInserterFactory
    {
        IWordInserter Create(IPuServiceProvider serviceProvider);
    }
}
