using System.Windows;
using System.Windows.Controls;
using SydaRel.Model.Clean;

namespace SydaRel.Views.Clean
{
   /// <summary>
   /// Logique d'interaction pour PuCleanerNavigationView.xaml
   /// </summary>
   public partial class PuCleanerNavigationView
   {
      #region Public Dependency Properties

      /// <summary>
      /// Owner is this view, so this registration stays separate from the other cleaner views'
      /// and from the Cleaner folder's view of the same name.
      /// </summary>
      public static readonly DependencyProperty PuCleaner1DataContextProperty =
         DependencyProperty.Register(nameof(PuCleaner1DataContext),
            typeof(PuCleaner), typeof(PuCleanerNavigationView),
            new UIPropertyMetadata(null));

      /// <summary>
      /// Cleaner used for moving between findings; null until the host binds it.
      /// </summary>
      internal PuCleaner PuCleaner1DataContext
      {
         get => (PuCleaner)GetValue(PuCleaner1DataContextProperty);
         set => SetValue(PuCleaner1DataContextProperty, value);
      }

      #endregion

      #region Constructors

      public PuCleanerNavigationView()
      {
         InitializeComponent();
      }

      #endregion
   }

   /// <summary>
   /// Lets XAML elements outside the visual tree reach a cleaner through a resource.
   /// </summary>
   internal class PuCleanerBindingProxy : ZaltaVan.Views.Controls.BindingProxy<PuCleaner> {}
}
