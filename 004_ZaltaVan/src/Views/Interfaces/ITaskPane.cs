/*
 * Task pane contract with a single parameterless Initialize method.
 */
namespace ZaltaVan.Views.Interfaces
{
    public interface ITaskPane
    {
        void Initialize();
    }
}
