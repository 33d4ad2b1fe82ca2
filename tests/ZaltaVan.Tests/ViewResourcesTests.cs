using System.IO;
using System.Resources;
using Xunit;

namespace ZaltaVan.Tests
{
    public class ViewResourcesTests
    {
        // The build step packs each view's XAML into ZaltaVan.g.resources under its lower-case path,
        // where the view's pack URI (/ZaltaVan;component/views/...) looks for it.
        [Fact]
        public void ViewXamlIsPackedUnderItsPackPath()
        {
            var resources = new ResourceManager("ZaltaVan.g", typeof(ZaltaVan.Views.Interfaces.ITaskPane).Assembly);
            using (var stream = resources.GetStream("views/taskpane/multimonitorissueview.xaml"))
            {
                Assert.NotNull(stream);
                Assert.Contains("x:Class=\"ZaltaVan.Views.TaskPane.MultiMonitorIssueView\"", new StreamReader(stream).ReadToEnd());
            }
        }
    }
}
