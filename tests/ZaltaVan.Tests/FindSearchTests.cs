using System.Collections.Generic;
using Xunit;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.FileTemplates;

namespace ZaltaVan.Tests
{
    public class FindSearchTests
    {
        /// <summary>
        /// The find window keeps a ribbon control when every word searched stands, in any case, in
        /// its label, screentip or supertip; an empty search keeps every control.
        /// </summary>
        [Fact]
        public void FindKeepsAControlOnlyWhenEveryWordIsInItsTexts()
        {
            var action = new FreeLicenseAction("library.maps.open", () => { }, "");
            var button = new RibbonClassicButton("btnInsertMap", new NotLocalizedString("Maps"), new NotLocalizedString("Insert a map"),
                new NotLocalizedString("Choose a country or region"), "map.png", action);

            Assert.True(button.Contains(new List<string> { "MAPS", "region", "insert" }));
            Assert.False(button.Contains(new List<string> { "map", "chart" }));
            Assert.True(button.Contains(new List<string> { "" }));
        }
    }
}
