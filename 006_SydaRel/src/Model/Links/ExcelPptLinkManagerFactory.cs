using System.Collections.Generic;
using SydaRel.Model.COM;
using PuCommon.Model.Notifications;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// A factory class for creating ExcelPptLinkManager instances.
    /// </summary>
    internal class ExcelPptLinkManagerFactory: IExcelPptLinkManagerFactory 
    {
        /// <summary>
        /// Dependencies handed unchanged to every manager created by this factory, so all managers
        /// share the same helper, notification and action services.
        /// </summary>
        private IExcelPptLinkHelper _excelPptLinkHelper;
        private INotificationManager _notificationManager;
        private IPresentationHelper _presentationHelper;
        private IExcelPptLinksActionService _excelPptLinksActionService;

        /// <summary>
        /// Initializes a new instance of the ExcelPptLinkManagerFactory class.
        /// </summary>
        /// <param name="excelPptLinkHelper">An instance of the IExcelPptLinkHelper interface.</param>
        /// <param name="notificationManager">An instance of the INotificationManager interface.</param>
        /// <param name="presentationHelper">An instance of the IPresentationHelper interface.</param>
        /// <param name="excelPptLinksActionService">An instance of the IExcelPptLinkService interface.</param>
        public ExcelPptLinkManagerFactory(IExcelPptLinkHelper excelPptLinkHelper,
            INotificationManager notificationManager,
            IPresentationHelper presentationHelper,
            IExcelPptLinksActionService excelPptLinksActionService)
        {
            _excelPptLinkHelper = excelPptLinkHelper;
            _notificationManager = notificationManager;
            _presentationHelper = presentationHelper;
            _excelPptLinksActionService = excelPptLinksActionService;
        }

        /// <summary>
        /// Creates a new ExcelPptLinkManager instance with the specified ExcelPptLinkerViewModels.
        /// </summary>
        /// <param name="excelPptLinkerViewModels">The ExcelPptLinkerViewModels to be used by the ExcelPptLinkManager.</param>
        /// <returns>A new instance of the IExcelPptLinkManager interface.</returns>
        public IExcelPptLinkManager Create(IEnumerable<ExcelPptLinkerModel> excelPptLinkerViewModels)
        {
            // Each call builds a new manager over the given models; twin resolution depends on the
            // order of this sequence.
            return new ExcelPptLinkManager(excelPptLinkerViewModels, _excelPptLinkHelper, _notificationManager, _presentationHelper, _excelPptLinksActionService);
        }
    }
}
