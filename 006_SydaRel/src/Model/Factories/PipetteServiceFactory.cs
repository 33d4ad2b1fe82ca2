/*
 * Creates a brand new PipetteManager on every Create call; the factory keeps no state and shares
 * no instance.
 */
using SydaRel.Model.Interfaces;
using SydaRel.Model.Pipette;

namespace SydaRel.Model.Factories
{
	internal class PipetteServiceFactory : IPipetteServiceFactory
	{
		#region Implementation of IPipetteServiceFactory

		public IPipetteManager Create()
		{
			return new PipetteManager();
		}

		#endregion Implementation of IPipetteServiceFactory
	}
}
