/*
 * Supplies design-time data for the update dialog. The static FakeInitialization fills a shared
 * VersionManager with four sample versions. The constructor then builds and initializes a real
 * UpdateVersionViewModel over that manager and copies its Title and Versions into this class's
 * interface properties.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Serialization;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Versions.PU;
using System.Collections.Generic;
using System.Windows.Input;

namespace ZaltaVan.ViewModels.DesignTime
{
    public class DesignTimeUpdateVersionViewModel : MainViewModel, IUpdateVersionViewModel
    {
        /// <summary>
        /// Static, so every instance and every FakeInitialization call share one manager.
        /// </summary>
        private static readonly VersionManager VersionManager = new VersionManager();

        public DesignTimeUpdateVersionViewModel()
        {
            // Must come before Initialize below, which reads the list this fills.
            FakeInitialization();

            // Only the version manager is real; the other two dependencies are null.
            var viewModel = new ZaltaVan.ViewModels.Versions.UpdateVersionViewModel(null, VersionManager, null);

            viewModel.Initialize();

            // Read after Initialize, so these hold the initialized values.
            Title     = viewModel.Title;
            Versions  = viewModel.Versions;
        }

        public static void FakeInitialization()
        {
            var versions = new List<SerializedVersion>
            {
                new()
                {
                    Changelog = "Some new changes\n\tAnd fixed something like removal in DB",
                    Version   = "1.1.158.752"
                },
                new()
                {
                    Changelog = "Some new changes\n\tAnd fixed something like removal in DB",
                    Version   = "1.1.158.765"
                },
                new()
                {
                    Changelog = "Some new changes\n\tAnd fixed something like removal in DB",
                    Version   = "1.1.158.778"
                },
                new()
                {
                    Changelog = "Some new changes\n\tAnd fixed something like removal in DB",
                    Version   = "1.1.158.791"
                }
            };

            // This replaces the list on the sample's version manager, which the view
            // model below reads.
            VersionManager.SerializedVersions = versions;
        }

        #region IUpdateVersionViewModel

        /// <summary>
        /// Set only by the constructor; later changes to the inner view model are not tracked.
        /// </summary>
        public List<SerializedVersion>? Versions { get; private set; }

        public string? Title { get; private set; }

        /// <summary>
        /// Never assigned, so always false; the two commands stay null as well.
        /// </summary>
        public bool IsCriticalVersion { get; }

        public ICommand? UpdateCommand { get; }

        public ICommand? LaterCommand { get; }

        #endregion
    }
}
