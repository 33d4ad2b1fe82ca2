using System;
using System.IO;
using System.Linq;
using System.Threading;
using OfficeStandIn.Core;
using Xunit;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.ViewModels.CommandCenter;

namespace OfficeHostTests
{
    /// <summary>
    /// The command centre as a user runs it, shared by the add-ins' tests: pressed through the started add-in's
    /// ribbon, once read (its window is made and shown: the WPF stand-in's line), then its view model, made as the press makes
    /// it, searched as the view searches (SearchText, Find), and the one command found run as the view runs it
    /// (ExecuteActionCommand).
    /// Gives what the WPF stand-in wrote.
    /// </summary>
    internal static class CommandCenterRun
    {
        public static string PressSearchAndRun(XmlCustomUi ribbon, string ribbonId, Func<CommandCenterViewModel> makeCommandCenter, string word)
        {
            // Office reads the ribbon before any press.
            ribbon.GetCustomUI(ribbonId);
            var errors = new StringWriter();
            var saved = Console.Error;
            Console.SetError(errors);
            try
            {
                ribbon.OnButtonClicked(new RibbonControlObject("btnDefaultCommandCenter"));
                Assert.Contains("window CommandCenterView shown", errors.ToString());

                var commandCenter = makeCommandCenter();
                commandCenter.SearchText = word;
                commandCenter.Find();
                Assert.True(SpinWait.SpinUntil(() => commandCenter.CommandsCollectionView.Cast<object>().Count() == 1, 5000));
                commandCenter.ExecuteActionCommand.Execute(commandCenter.CommandsCollectionView.Cast<object>().Single());
            }
            finally
            {
                Console.SetError(saved);
            }

            return errors.ToString();
        }
    }
}
