/*
 * Declares a task pane with one parameterless Initialize method.
 */
namespace ZaltaVan.Views.TaskPane
{
    public interface ITaskPane
    {
        void Initialize();
    }
}
