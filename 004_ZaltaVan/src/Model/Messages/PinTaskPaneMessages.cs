/*
 * Carries one width, a double fixed at construction, through an abstract base that the library
 * subclass extends.
 */
namespace ZaltaVan.Model.Messages
{
    public class LibraryTaskPaneWidth : TaskPaneWidth
    {
        public LibraryTaskPaneWidth(double width) : base(width)
        {
        }
    }

    public abstract class TaskPaneWidth
    {
        protected TaskPaneWidth(double width)
        {
            Width = width;
        }

        public double Width { get; }
    }
}
