/*
 * Assembles the Word ribbon tree from the controls RibbonConstantsWord registered, fetching each
 * by its string key and nesting it. The nesting runs from the root ribbon object to a tab
 * collection with one tab, then four groups, then split buttons, menus and buttons. GetArtifact is
 * the entry point: it calls CreateTabs, which calls CreateZaltaVanGroups, which calls one builder
 * per group. Each builder fetches a container, collects children in order and attaches them with
 * AddChild or AddChildren, so call order sets child order.
 */
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;

namespace CalreNix.Model.CustomUI.Ribbon
{
    internal class RibbonCreatorWord : RibbonCreator
    {
        public RibbonCreatorWord(CustomUiControlsBuilder ribbonConstants) : base(ribbonConstants)
        {
        }

        public IControlContainer GetArtifact(PuArtifact artifact)
        {
            // Fetches the root RibbonObject from the constants builder by its registered key, then
            // attaches the tab collection built by CreateTabs.
            RibbonObject ribbon = RibbonConstants.GetControlBase<RibbonObject>("lkxsePDiJEqMVqwNRxkArw");
            ribbon.AddChildren(CreateTabs());
            return ribbon;
        }

        #region private methods

        #region tabs

        /// <summary>
        /// Builds a single tab named "Zaltavan"; all groups hang under it.
        /// </summary>
        private IControlContainer CreateTabs()
        {
            //Instantiation
            RibbonTabs ribbonTabs = new RibbonTabs();

            //Create a new tab "Zaltavan"
            RibbonTab tab = GetControlBase<RibbonTab>("zaltaVanTab");
            tab.AddChildren(CreateZaltaVanGroups());

            //Return 'Zaltavan' tab
            ribbonTabs.AddChildren(tab);

            return ribbonTabs;
        }

        private List<IControlContainer> CreateZaltaVanGroups()
        {
            // Group order is help, renew license, insert, file; CreateGroupRenewLicense is not
            // declared here and comes from RibbonCreator.
            return new List<IControlContainer> { CreateGroupHelp(), CreateGroupRenewLicense(), CreateGroupInsert(), CreateGroupFile() };
        }
        #endregion

        #region group

        private IControlContainer CreateGroupHelp()
        {
            // Each key passed to GetControlBase must match one registered in RibbonConstantsWord,
            // for example groupHelp or btnDefaultCommandCenter.
            RibbonGroup group = GetControlBase<RibbonGroup>("groupHelp");

            List<ControlBase> controls = new List<ControlBase>();

            // Command Center
            RibbonSplitButton splitButtonCommandCenter = GetControlBase<RibbonSplitButton>("splitButtonCommandCenter");
            // The default button is added to the split button before the menu, so it is the split
            // button's first child.
            splitButtonCommandCenter.AddChild(GetControlBase("btnDefaultCommandCenter"));
            RibbonMenu menuCommandCenter = GetControlBase<RibbonMenu>("menuCommandCenter");
            menuCommandCenter.AddChild(GetControlBase("btnCommandCenter"));
            menuCommandCenter.AddChild(GetControlBase("btnUserGuide"));
            menuCommandCenter.AddChild(GetControlBase("btnYoutube"));
            
            menuCommandCenter.AddChild(GetControlBase("btnBlogs"));
            splitButtonCommandCenter.AddChildren(menuCommandCenter);
            controls.Add(splitButtonCommandCenter);

            // Information
            RibbonSplitButton splitButtonInformation = GetControlBase<RibbonSplitButton>("splitButtonInformation");
            splitButtonInformation.AddChild(GetControlBase("btnDefaultInformation"));
            RibbonMenu menuInformation = GetControlBase<RibbonMenu>("menuInformation");
            menuInformation.AddChild(GetControlBase("btnAboutYourZaltaVanLicense"));
            menuInformation.AddChild(GetControlBase("btnRecommendZaltaVan"));
            menuInformation.AddChild(GetControlBase("btnOpenInsertLicenseKey"));

            splitButtonInformation.AddChildren(menuInformation);
            controls.Add(splitButtonInformation);

            // btnSettings sits directly in the group after both split buttons, not inside a menu.
            controls.Add(GetControlBase("btnSettings"));

            group.AddChildren(controls);
            return group;
        }

        private IControlContainer CreateGroupInsert()
        {
            
            RibbonGroup group = GetControlBase<RibbonGroup>("groupInsert");
            List<ControlBase> controls = new List<ControlBase>();

            RibbonSplitButton splitButtonLibrary = GetControlBase<RibbonSplitButton>("splitButtonLibrary");
            splitButtonLibrary.AddChild(GetControlBase("BtnShowOrHideCatalogue"));

            RibbonMenu menuLibrary = GetControlBase<RibbonMenu>("menuLibrary");
            menuLibrary.AddChild(GetControlBase("btnInsertWordTemplates"));
            menuLibrary.AddChild(GetControlBase("btnInsertIcons"));
            // Pictures are included only when CanDisplayLibraryPictures is true; otherwise the
            // menu goes straight from icons to charts.
            if (PuCommon.Model.Settings.CompanySettingsHelper.CanDisplayLibraryPictures)
            {
                menuLibrary.AddChild(GetControlBase("btnInsertPictures"));
            }
            menuLibrary.AddChild(GetControlBase("btnInsertCharts"));
            menuLibrary.AddChild(GetControlBase("btnInsertMaps"));
            splitButtonLibrary.AddChildren(menuLibrary);
            controls.Add(splitButtonLibrary);

            group.AddChildren(controls);
            return group;
        }

        private IControlContainer CreateGroupFile()
        {
            RibbonGroup group = GetControlBase<RibbonGroup>("groupFile");
            // The file group holds two plain buttons with no split button or menu.
            List<ControlBase> controls = new List<ControlBase>
            {
                GetControlBase("btnFileSendAsAttachment"),
                GetControlBase("btnTabExplorer")
            };
            group.AddChildren(controls);
            return group;
        }

        #endregion
        #endregion
    }
}
