/*
 * Creates a PowerPoint inserter from a given service provider.
 */
using ZaltaVan.Model.Services;
using SydaRel.Model.Inserter;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Inserter
{
	public interface IPptInserterFactory
	{
		IPptInserter Create(IPuServiceProvider serviceProvider);
	}
}
