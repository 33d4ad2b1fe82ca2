/*
 * A backstage button that shows or hides a set of child controls and swaps its arrow image between
 * expanded and collapsed. ToggleExpand flips one shared flag. SetVisible makes a control's
 * GetVisible read that flag, and GetImage, bound in the constructor, picks an image from the flag,
 * the theme number and the Office version. A child is only affected by the toggle after SetVisible
 * is called on it; AddChild just records its id in ExpanderChildrenIds.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Enums;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    internal class BackstageButtonExpander : ControlBase, IArtifactExpander, ISupportId, ISupportProperty, ISupportGetLabel, ISupportLabel, ISupportOnAction, ISupportImage, ISupportKeytip, ISupportGetEnabled, ISupportGetImageDependsOnTheme, ISupportStyle, IOverrideDefaultBehaviourWhenNoActiveDocument
    {
        private const string EXPANDED_DARK_IMAGE_NAME = @"black_arrow_expanded_17x17.png";

        private const string COLLAPSED_DARK_IMAGE_NAME = @"black_arrow_collapsed_17x17.png";

        private const string EXPANDED_LIGHT_IMAGE_NAME = @"white_arrow_expanded_17x17.png";

        private const string COLLAPSED_LIGHT_IMAGE_NAME = @"white_arrow_collapsed_17x17.png";

        /// <summary>
        /// Theme numbers compared with the officeTheme argument of GetImageName; the legacy value
        /// applies only before v15_9, the other two from v15_9 on.
        /// </summary>
        private const int LEGACY_DARK_GRAY_THEME = 2;

        private const int DARK_GRAY_THEME = 3;

        private const int BLACK_THEME = 4;

        /// <summary>
        /// Starts collapsed, so children wired through SetVisible stay hidden and the collapsed
        /// arrow shows until the first ToggleExpand.
        /// </summary>
        private bool _isExpanded = false;

        private readonly List<string> _expanderChildrenIds;

        /// <summary>
        /// The arrow image follows the expanded flag and the Office theme (GetImageName).
        /// </summary>
        public BackstageButtonExpander(string id)
        {
            Id = id;
            Name = "button";
            _expanderChildrenIds = new List<string>();
            GetImage = GetImageName;
        }

        public string Id { get; set; }

        public IEnumerable<string> ExpanderChildrenIds => _expanderChildrenIds;

        public void ToggleExpand()
        {
            _isExpanded = !_isExpanded;
        }

        public void AddChild(ISupportId child)
        {
            // Stores only the id, not the control; a child added twice appears twice, and a null
            // child throws here.
            _expanderChildrenIds.Add(child.Id);
        }

        public void SetVisible(ISupportGetVisible visibleControl)
        {
            visibleControl.GetVisible = CreateGetVisibleFunc(visibleControl);
        }

        public bool ShouldOverrideDefaultBehaviourWhenNoActiveDocument { get; set; }

        public Func<bool> GetEnabled { get; set; }

        public Func<int, OfficeVersionType, string> GetImage { get; set; }

        public Func<string> GetLabel { get; set; }

        public bool IsIdMso { get; set; }

        public string Image { get; set; }

        public bool IsImageMso { get; set; }

        public string Keytip { get; set; }

        public string Label { get; set; }

        public string OnAction { get; set; }

        public Style StyleValue { get; set; }

        private Func<bool> CreateGetVisibleFunc(ISupportGetVisible visibleControl)
        {
            if (visibleControl.GetVisible == null)
            {
                return () => _isExpanded;
            }
            else
            {
                // Copies the current delegate into a local so the new lambda calls the old
                // callback; reading visibleControl.GetVisible inside the lambda would reach the
                // lambda itself once SetVisible assigns it, and recurse without end.
                Func<bool> func = visibleControl.GetVisible;
                return () => _isExpanded && func();
            }
        }

        private string GetImageName(int officeTheme, OfficeVersionType officeVersion)
        {
            // Example: theme 4 on v15_9 with the expander expanded gives
            // white_arrow_expanded_17x17.png. Theme 2 on an earlier version also takes the light
            // image, while theme 2 on v15_9 or later falls to the dark one.
            if (officeVersion >= OfficeVersionType.v15_9)
            {
                switch (officeTheme)
                {
                    case DARK_GRAY_THEME:
                    case BLACK_THEME:
                        return GetLightImage();

                    default:
                        return GetDarkImage();
                }
            }
            else
            {
                if (officeTheme == LEGACY_DARK_GRAY_THEME)
                {
                    return GetLightImage();
                }
                return GetDarkImage();
            }
        }

        private string GetDarkImage()
        {
            if (!_isExpanded)
            {
                return COLLAPSED_DARK_IMAGE_NAME;
            }
            else
            {
                return EXPANDED_DARK_IMAGE_NAME;
            }
        }

        private string GetLightImage()
        {
            if (!_isExpanded)
            {
                return COLLAPSED_LIGHT_IMAGE_NAME;
            }
            else
            {
                return EXPANDED_LIGHT_IMAGE_NAME;
            }
        }
    }
}
