/*
 * Registers the fixed outer frame of the task-based Backstage, a task form group with id
 * taskFormGroup that contains one category with id categoryCustom. Both controls go into a new
 * dictionary keyed by id, which is appended to the caller's list as one entry.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Contracts;
using System.Collections.Generic;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.TaskFormGroupDesign {

    public static class BackstageTaskFormGroupBuilder {

        /// <summary>
        /// backstageControls must not be null. The category is attached to the group only after
        /// both are registered, and calling this twice adds two separate dictionaries with the same
        /// ids.
        /// </summary>
        public static void FillDictionary(List<Dictionary<string, ControlBase>> backstageControls) {
            PuContract.RequiresNotNull(PuContract.CheckParam(backstageControls, nameof(backstageControls)));
            
            Dictionary<string, ControlBase> dictionary = new Dictionary<string, ControlBase>();
            var taskFormGroup = AddTaskFormGroup(dictionary);
            var category = AddCategory(dictionary);
            taskFormGroup.AddChildren(category);
            backstageControls.Add(dictionary);
        }

        static IControlContainer AddTaskFormGroup(Dictionary<string, ControlBase> dictionary) {
            BackstageTaskFormGroup backstageTaskFormGroup = new BackstageTaskFormGroup("taskFormGroup");
            dictionary.Add(backstageTaskFormGroup.Id, backstageTaskFormGroup);
            return backstageTaskFormGroup;
        }

        static IControlContainer AddCategory(Dictionary<string, ControlBase> dictionary) {
            BackstageTaskFormGroupCategory backstageTaskFormGroupCategory = new BackstageTaskFormGroupCategory("categoryCustom");
            dictionary.Add(backstageTaskFormGroupCategory.Id, backstageTaskFormGroupCategory);
            return backstageTaskFormGroupCategory;
        }
    }
}
