/*
 * Defines one model class per kind of ribbon element, each exposing as properties the attributes
 * and callbacks that its ISupport interfaces mark it for. Leaf controls derive from ControlBase
 * and containers from ControlContainer, while the abstract RibbonButton and the RibbonToggleButton
 * base share their members with the InGroup, InRibbon and split-default variants. Each constructor
 * that sets base.Name fixes the element name, spelled as in the Office ribbon XML. String
 * callbacks default to a lambda returning an empty string so they can be invoked without a null
 * check, but GetVisible callbacks have no default and stay null until assigned.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon.Controls
{
    /// <summary>
    /// Concrete RibbonButton with no members of its own, so it can be instantiated where the
    /// abstract base cannot.
    /// </summary>
    public class RibbonSplitDefaultButton : RibbonButton
    {
    }
    public class RibbonDynamicMenu : DynamicMenu
    {
    }
    public class RibbonMenuSeparator : ControlBase, ISupportId, ISupportProperty, ISupportRibbonTitle, ISupportTitle
    {
        /// <summary>
        /// Sets the inherited Name to "menuSeparator"; Id and Title start null.
        /// </summary>
        public RibbonMenuSeparator()
        {
            base.Name = "menuSeparator";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public string Title { get; set; }
    }

    public class RibbonToggleButtonInGroup : RibbonToggleButton, ISupportGetVisible, ISupportProperty, ISupportGetSize
    {
        public Func<bool> GetVisible { get; set; }
    }

    /// <summary>
    /// Adds only GetVisible; the screentip and supertip members it declares support for are
    /// inherited from RibbonButton.
    /// </summary>
    public class RibbonButtonInGroup : RibbonButton, ISupportGetVisible, ISupportProperty, ISupportGetSize,
        ISupportGetScreentip, ISupportScreentip, ISupportGetSupertip, ISupportSupertip
    {
        public Func<bool> GetVisible { get; set; }
    }

    /// <summary>
    /// Declares size support but adds no members; all other members come from RibbonSplitButton.
    /// </summary>
    public class RibbonSplitButtonInGroup : RibbonSplitButton, ISupportGetSize, ISupportProperty
    {


    }

    public class RibbonToggleButtonInRibbon : RibbonToggleButton, ISupportGetVisible, ISupportProperty
    {
        public Func<bool> GetVisible { get; set; }
    }

    /// <summary>
    /// Tip texts default to empty strings and tip callbacks to lambdas returning an empty string,
    /// so reading or invoking them yields an empty string, not null, unless a caller assigns null.
    /// </summary>
    public abstract class RibbonButton : ZaltaVan.Model.CustomUI.Controls.Button,
        ISupportGetImage, ISupportProperty, ISupportGetScreentip, ISupportScreentip, ISupportGetSupertip,
        ISupportSupertip
    {
        public string Screentip { get; set; } = string.Empty;
        public Func<string> GetScreentip { get; set; } = () => string.Empty;
        public string Supertip { get; set; } = string.Empty;
        public Func<string> GetSupertip { get; set; } = () => string.Empty;
    }

    /// <summary>
    /// Named "control"; combines static label and tip texts with an image callback, and IsImageMso
    /// stays false unless set.
    /// </summary>
    public class RibbonControl : ControlBase, ISupportId, ISupportProperty, ISupportLabel, ISupportScreentip, ISupportSupertip, ISupportGetImage, ISupportKeytip, ISupportGetVisible
    {
        public string Label { get; set; } = string.Empty;
        public string Screentip { get; set; } = string.Empty;
        public string Supertip { get; set; } = string.Empty;
        public Func<string> GetImage { get; set; } = () => string.Empty;

        public RibbonControl()
        {
            base.Name = "control";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public bool IsImageMso { get; set; }
        public string Keytip { get; set; }
        public Func<bool> GetVisible { get; set; }
    }

    /// <summary>
    /// Container named "dialogBoxLauncher" that adds only Id and IsIdMso.
    /// </summary>
    public class RibbonDialogBoxLauncher : ControlContainer, ISupportId, ISupportProperty
    {
        public RibbonDialogBoxLauncher()
        {
            base.Name = "dialogBoxLauncher";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
    }

    public class RibbonGallery : ControlBase, ISupportId, ISupportProperty
    {
        public RibbonGallery()
        {
            base.Name = "gallery";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
    }

    /// <summary>
    /// Extends Group; AutoScale starts true, IsImageMso false and GetVisible null.
    /// </summary>
    public class RibbonGroup : Group,
        ISupportGetScreentip, ISupportProperty,
        ISupportGetSupertip, ISupportGetImage, ISupportAutoScale, ISupportGetVisible
    {
        public bool IsImageMso { get; set; }
        public Func<bool> GetVisible { get; set; }
        public Func<string> GetScreentip { get; set; } = () => string.Empty;
        public Func<string> GetSupertip { get; set; } = () => string.Empty;
        public Func<string> GetImage { get; set; } = () => string.Empty;
        public bool AutoScale { get; set; } = true;
    }

    public class RibbonGroupButton : ControlContainer, ISupportId, ISupportProperty
    {
        public RibbonGroupButton()
        {
            base.Name = "buttonGroup";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
    }

    /// <summary>
    /// Declared without an access modifier, so unlike the other controls here it is internal to its
    /// assembly.
    /// </summary>
    class RibbonLabelControl : ControlBase, ISupportId, ISupportProperty
    {
        public RibbonLabelControl()
        {
            base.Name = "labelControl";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
    }

    /// <summary>
    /// Carries both static texts and callbacks for the label and tips; Xmlns and XmlnsCustom start
    /// empty and Visible starts true.
    /// </summary>
    public class RibbonMenu : ControlContainer, ISupportId, ISupportProperty, ISupportGetImage,
        ISupportKeytip, ISupportGetLabel, ISupportLabel, ISupportGetScreentip, ISupportScreentip, ISupportGetSupertip,
        ISupportSupertip, ISupportXmlns, ISupportVisible
    {
        public string Label { get; set; } = string.Empty;
        public Func<string> GetLabel { get; set; } = () => string.Empty;
        public string Screentip { get; set; } = string.Empty;
        public Func<string> GetScreentip { get; set; } = () => string.Empty;
        public string Supertip { get; set; } = string.Empty;
        public Func<string> GetSupertip { get; set; } = () => string.Empty;
        public Func<string> GetImage { get; set; } = () => string.Empty;
        public string Xmlns { get; set; } = string.Empty;
        public string XmlnsCustom { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;

        public RibbonMenu()
        {
            base.Name = "menu";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public bool IsImageMso { get; set; }
        public string Keytip { get; set; }
    }

    /// <summary>
    /// Root element named "ribbon"; StartFromScratch defaults to false.
    /// </summary>
    public class RibbonObject : ControlContainer, ISupportStartFromScratch, ISupportProperty
    {
        public RibbonObject()
        {
            base.Name = "ribbon";
        }


        public bool StartFromScratch { get; set; }
    }

    public class RibbonSeparator : ControlBase, ISupportId, ISupportProperty, ISupportGetVisible
    {
        public RibbonSeparator()
        {
            base.Name = "separator";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public Func<bool> GetVisible { get; set; }
    }

    /// <summary>
    /// Container named "splitButton"; Id and Keytip start null and GetVisible stays null until
    /// assigned.
    /// </summary>
    public class RibbonSplitButton : ControlContainer,
        ISupportId, ISupportProperty, ISupportKeytip, ISupportGetEnabled, ISupportGetVisible
    {
        public RibbonSplitButton()
        {
            base.Name = "splitButton";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public string Keytip { get; set; }
        public Func<bool> GetVisible { get; set; }
    }

    /// <summary>
    /// Adds a Tag string, null by default, to Tab.
    /// </summary>
    public class RibbonTab : Tab, ISupportTag, ISupportProperty
    {
        public string Tag { get; set; }
    }

    /// <summary>
    /// Container named "tabs" with no members beyond its base.
    /// </summary>
    public class RibbonTabs : ControlContainer
    {
        public RibbonTabs()
        {
            base.Name = "tabs";
        }
    }

    /// <summary>
    /// Base for the toggle-button variants above: every text defaults to empty and every text
    /// callback to an empty-string lambda, while Id, Keytip and OnAction start null and IsImageMso
    /// starts false.
    /// </summary>
    public class RibbonToggleButton : ControlBase,
        ISupportId, ISupportProperty, ISupportGetImage, ISupportLabel, ISupportGetLabel, ISupportScreentip,
        ISupportGetScreentip, ISupportSupertip, ISupportGetSupertip, ISupportKeytip, ISupportOnAction,
        ISupportGetPressed, ISupportGetEnabled
    {
        public Func<string> GetImage { get; set; } = () => string.Empty;
        public Func<string> GetLabel { get; set; } = () => string.Empty;
        public Func<string> GetScreentip { get; set; } = () => string.Empty;
        public Func<string> GetSupertip { get; set; } = () => string.Empty;
        public string Label { get; set; } = string.Empty;
        public string Screentip { get; set; } = string.Empty;
        public string Supertip { get; set; } = string.Empty;

        public RibbonToggleButton()
        {
            base.Name = "toggleButton";
        }

        public string Id { get; set; }
        public bool IsIdMso { get; set; }
        public bool IsImageMso { get; set; }
        public string Keytip { get; set; }
        public string OnAction { get; set; }
    }
}
