/*
 * Wraps a PowerPoint inserter so that inserting a template first goes through an IP check, while
 * saving slides to My Templates is passed straight through. The base class receives the same
 * inserter and check, and this class keeps its own references for the two PowerPoint members it
 * implements explicitly.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Inserter;
using ZaltaVan.ViewModels.Library;
using SydaRel.Model.Inserter;
using SydaRel.Model.Library.Templates;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Library;

namespace SydaRel.Model.Library;

internal class PptLibraryInserterProxy : OfficeInserterProxy, Inserter.IPptInserter
{
    private readonly LibraryInserterIpCheck _ipCheck;
    private readonly Inserter.IPptInserter _pptInserter;

    public PptLibraryInserterProxy(Inserter.IPptInserter pptInserter, LibraryInserterIpCheck ipCheck) : base(pptInserter, ipCheck)
    {
        _pptInserter = pptInserter;
        _ipCheck = ipCheck;
    }

    void Inserter.IPptInserter.InsertTemplate(string pptTemplateFilePath, int slideIndex, int destinationSlideIndex, bool isPowerUserExtension, string templateId)
    {
        // The check runs before the insert, so anything it raises stops the call before the inner
        // inserter touches the presentation.
        _ipCheck.CheckTemplates(isPowerUserExtension);
        _pptInserter.InsertTemplate(pptTemplateFilePath, slideIndex, destinationSlideIndex,isPowerUserExtension,templateId);
    }

    SaveSlidesInMyTemplatesStatus Inserter.IPptInserter.SaveSlidesInMyTemplates(IPptPresentation sourcePresentation, SlideRange slideRange)
    {
        // No IP check here; the call and its status are forwarded unchanged.
        return _pptInserter.SaveSlidesInMyTemplates(sourcePresentation, slideRange);
    }
}
