/*
 * A menu container named "menu" whose second constructor binds label, screentip and supertip to
 * localized strings and fixes the image name. It takes no action and runs no parameter check, and
 * its screentip has no shortcut appended. Keytip, Xmlns and XmlnsCustom are not set by either
 * constructor and stay null until assigned.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Controls;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls
{
    public partial class RibbonMenu : ControlContainer, ISupportId, ISupportProperty, ISupportGetImage, ISupportKeytip, ISupportGetLabel, ISupportLabel, ISupportGetScreentip, ISupportScreentip,
        ISupportGetSupertip, ISupportSupertip, ISupportXmlns, ISupportVisible, IControlDescription
    {
        public RibbonMenu()
        {
            this.Name = "menu";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so Name is set before the descriptions
        /// and delegates are assigned.
        /// </summary>
        public RibbonMenu(string id, ILocalizedString localizedLabel, ILocalizedString shortDescription, ILocalizedString longDescription, string imageName)
            : this()
        {
            this.Id = id;
            this.ShortDescription = shortDescription;
            this.LongDescription = longDescription;

            this.GetLabel = localizedLabel.GetString;
            this.GetScreentip = shortDescription.GetString;
            this.GetSupertip = longDescription.GetString;
            // The lambda captures imageName, so GetImage returns the name passed here until
            // GetImage is replaced.
            this.GetImage = () => imageName;
        }

        public bool IsImageMso { get; set; }

        public ILocalizedString ShortDescription { get; }

        public ILocalizedString LongDescription { get; }

        public Func<string> GetImage { get; set; }

        public Func<string> GetLabel { get; set; }

        public Func<string> GetScreentip { get; set; }

        public Func<string> GetSupertip { get; set; }

        public string Id { get; set; }

        public bool IsIdMso { get; set; }

        public string Keytip { get; set; }

        public string Label { get; set; }

        public string Screentip { get; set; }

        public string Supertip { get; set; }

        /// <summary>
        /// Visible defaults to false because no constructor sets it, unlike RibbonButtonMso, whose
        /// Visible starts true.
        /// </summary>
        public bool Visible { get; set; }

        public string Xmlns { get; set; }

        public string XmlnsCustom { get; set; }
    }
}
