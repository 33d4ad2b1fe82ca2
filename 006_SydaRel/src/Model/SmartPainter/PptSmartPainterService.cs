/*
 * Passes copy-format calls straight to a manager. Because the constructor asks the factory for one
 * manager, any captured format lasts as long as this service does.
 */
using SydaRel.Model.SmartPainter;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.SmartPainter
{
    internal class PptSmartPainterService : IPptSmartPainterService
    {
        private readonly ISmartPainterManager _smartPainterManager;

        public PptSmartPainterService(ISmartPainterServiceFactory smartPainterServiceFactory)
        {
            _smartPainterManager = smartPainterServiceFactory.Create();
        }

        /// <summary>
        /// This is false until a format has been captured and that capture reports that it can be
        /// pasted.
        /// </summary>
        public bool CanPaste
        {
            get => _smartPainterManager.CanPaste;
        }

        public void CreateCopyFormatInformation(PptShape shape)
        {
            _smartPainterManager.CreateCopyFormatInformation(shape);
        }

        public CopyFormatInformation GetCopyFormatInformation()
        {
            return _smartPainterManager.GetCopyFormatInformation();
        }
    }
}
