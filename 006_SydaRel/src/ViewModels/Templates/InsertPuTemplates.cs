/*
 * Handles the built-in templates. Initialize shows progress and runs a loading action supplied by
 * the caller, logging any exception instead of rethrowing it. Insertion copies the first slide of
 * the template's file from the add-in folder and pastes it through InsertTemplate.
 */
using ZaltaVan.Model.Images;
using System;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Managers;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Templates
{
    public class InsertPuTemplates : InsertTemplatesImpl
    {
        public void Initialize(Action action)
        {
            try
            {
                ProgressManager.Update("Initializing Power-user templates");
                action();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override bool TryInsertTemplate(PuLibraryItemResource puImageTemplate)
        {
            var desc = String.Format("Inserting Power-user template: {0}", puImageTemplate.Description);
            LogHelper.Information(desc);
 
            ProgressManager.Show(desc);
            // The folder constant is joined to the file name by plain concatenation, so it must
            // already end with a path separator.
            PresentationManager.Instance.CopyFirstSlide(Constants.Instance.PU_TEMPLATES_FOLDER_ADDIN +
                                                        puImageTemplate.FileNameWithoutExtension + ".pptx");
            InsertTemplate();
            // Returns true whenever no exception is thrown; copy or paste failures are not caught
            // here.
            return true;
        }
    }
}
