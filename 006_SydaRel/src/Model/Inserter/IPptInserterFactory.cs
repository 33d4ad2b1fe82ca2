using ZaltaVan.Model.Services;
using SydaRel.Model.Inserter;

namespace SydaRel.Model.Inserter
{
	/// <summary>
	/// Builds an inserter from a service provider.
	/// </summary>
	public interface IPptInserterFactory
	{
		IPptInserter Create(IPuServiceProvider serviceProvider);
	}
}
