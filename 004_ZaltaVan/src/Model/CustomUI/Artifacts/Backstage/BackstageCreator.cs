/*
 * Base for classes that assemble backstage UI from a controls builder, fetching controls by id
 * with a type check.
 */
using System;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage
{
    public abstract class BackstageCreator
    {
        protected BackstageCreator(CustomUiControlsBuilder backstageConstants)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(backstageConstants, A.G.V(81043)));

            BackstageConstants = backstageConstants;
        }

        protected CustomUiControlsBuilder BackstageConstants
        {
            get;
        }

        /// <summary>
        /// The as cast gives null both for an unknown id and for a control of another type, so both
        /// cases throw with the id and T in the message, e.g. asking for a BackstageTab under the
        /// backstage object's id.
        /// </summary>
        protected T GetControlBase<T>(string controlId) where T : ControlBase
        {
            var result = BackstageConstants.GetControlBase(controlId) as T;
            if (result == null)
            {
                throw new Exception(string.Format(PuTranslations.Properties.Translations.CANNOT_RETRIEVE_CONTROL_BASE_X_OF_TYPE_Y, 
                    controlId, typeof(T)));
            }

            return result;
        }
    }
}
