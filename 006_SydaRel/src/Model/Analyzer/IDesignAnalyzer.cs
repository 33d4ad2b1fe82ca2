/*
 * Declares how a custom layout and a master are each reduced to a string signature.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Analyzer
{
    internal interface IDesignAnalyzer
    {
        string GetLayoutSignature(IPptCustomLayout layout);
        string GetMasterSignature(IPptMaster master);
    }
}
