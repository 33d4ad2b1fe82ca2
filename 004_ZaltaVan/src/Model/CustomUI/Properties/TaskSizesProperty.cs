/*
 * Wraps a TaskSizes value under the name taskSizes, storing the text GetDescription returns for
 * it.
 */
using ZaltaVan.Model.CustomUI.Enums;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.CustomUI.Properties
{
    internal class TaskSizesProperty : PropertyBase
    {
        public TaskSizesProperty(TaskSizes taskSizeValue)  => Value = taskSizeValue.GetDescription();

        public override string Name => "taskSizes";
    }
}
