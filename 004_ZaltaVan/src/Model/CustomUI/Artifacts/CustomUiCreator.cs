/*
 * Abstract base for creators that fill a CustomUi object. Its static helper passes the backstage
 * XML resource name and this assembly to a helper, which returns the XML text for debugging.
 */
using ZaltaVan.Model.Helpers;
using System.Reflection;
using ZaltaVan.Model.CustomUI.Interfaces;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Artifacts
{
    public abstract class CustomUiCreator : ICustomUiCreator
    {
        public abstract void BuildCustomUi(CustomUi customUi);

        public static string GetXmlForDebug()
        {
            return Helper.GetResourceTextFile(Constants.BackstageXML, Assembly.GetExecutingAssembly());
        }
    }
}
