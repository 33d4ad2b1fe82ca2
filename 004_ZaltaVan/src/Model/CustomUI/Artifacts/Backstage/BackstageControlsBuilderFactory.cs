/*
 * Chooses the backstage builder for an Office version. Any value at or above Office2016 in the
 * enum's numeric order gets Office2016BackstageControlsBuilder, and anything lower gets the legacy
 * builder. The file templates manager goes through PuContract's not-null check first, and the
 * chosen builder receives it.
 */
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage
{
    public static class BackstageControlsBuilderFactory
    {
        #region Methods
        public static BackstageControlsBuilder CreateBackstageConstants(IFileTemplatesManager fileTemplatesManager, OfficeVersionType officeVersionType)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesManager, A.G.V(33948)));

            if (officeVersionType >= OfficeVersionType.Office2016)
            {
                return new Office2016BackstageControlsBuilder(fileTemplatesManager);
            }

            return new LegacyBackstageControlsBuilder(fileTemplatesManager);
        }
        #endregion
    }
}
