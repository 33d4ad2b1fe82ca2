/*
 * The manager keeps only the most recent copied format: each capture replaces the one before it.
 * Before any capture, CanPaste is false and GetCopyFormatInformation returns null. The factory
 * builds a separate manager on each Create, and all of them share one color manager, so captured
 * formats are not shared between managers.
 */
using Microsoft.Extensions.DependencyInjection;
using SydaRel.Model.SmartPainter;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.SmartPainter
{
    internal class SmartPainterManager : ISmartPainterManager
    {
        private readonly IOfficeColorManager _colorManager;

        private CopyFormatInformation? _copyFormatInformation = null;

        public SmartPainterManager(IOfficeColorManager colorManager)
        {
            _colorManager = colorManager;
        }

        public bool CanPaste
        {
            // The null-conditional comparison makes this false both before any capture and when
            // the capture cannot be pasted.
            get => _copyFormatInformation?.CanPaste == true;
        }

        public void CreateCopyFormatInformation(PptShape shape)
        {
            _copyFormatInformation = new CopyFormatInformation(shape, _colorManager);
        }

        public CopyFormatInformation GetCopyFormatInformation()
        {
            return _copyFormatInformation;
        }
    }

    internal class SmartPainterServiceFactory : ISmartPainterServiceFactory
    {
        private IOfficeColorManager _colorManager;

        public SmartPainterServiceFactory(IOfficeColorManager colorManager)
        {
            _colorManager = colorManager;
        }

        public ISmartPainterManager Create()
        {
            return new SmartPainterManager(_colorManager);
        }
    }
}
