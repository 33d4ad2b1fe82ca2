using System.Windows;

namespace ZaltaVan.Views.Controls
{
    /// <summary>
    /// Holds a value in a resource so bindings outside the visual tree (menus, columns) can reach it.
    /// </summary>
    public class BindingProxy<T> : Freezable
    {
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register(nameof(Data), typeof(T), typeof(BindingProxy<T>), new UIPropertyMetadata(null));

        public T Data
        {
            get => (T)GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }

        protected override Freezable CreateInstanceCore() => new BindingProxy<T>();
    }
}
