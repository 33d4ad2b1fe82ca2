/*
 * Keeps one pipette manager, created by the factory in the constructor, and forwards format
 * capture, retrieval and the CanPaste check to it, so captured format information lives in that
 * manager.
 */
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Pipette;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Services
{
    internal class PptPipetteService : IPptPipetteService
    {
        private readonly IPipetteManager _pipetteManager;

        public PptPipetteService(IPipetteServiceFactory pipetteServiceFactory)
        {
            _pipetteManager = pipetteServiceFactory.Create();
        }

        /// <summary>
        /// Read from the manager on each access and not cached here.
        /// </summary>
        public bool CanPaste => _pipetteManager.CanPaste;

        public void CreateCopyFormatInformation(PptShape shape)
        {
            _pipetteManager.CreateCopyFormatInformation(shape);
        }

        public CopyFormatInformation GetCopyFormatInformation()
        {
            return _pipetteManager.GetCopyFormatInformation();
        }
    }
}
