/*
 * Exercises the action register and the per-application shortcut settings file. Actions are stored
 * under unique ids and found by the keys they accept. ShortcutSettingsRegister writes user
 * shortcuts to a file under an application prefix, pushes a changed shortcut to the registered
 * action, and can return to the stored default.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Input;
using PuCommon.Model.Actions;
using Xunit;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Tests
{
    public class ActionRegisterTests
    {
        /// <summary>
        /// Wraps a modifier and key pair in the PuKeys form that both actions and settings take.
        /// </summary>
        private static PuKeys Keys(ModifierKeys modifiers, Key key) => new PuKeys(new KeyString(modifiers, key));

        [Fact]
        public void RegisteredActionRunsFromItsShortcut()
        {
            var register = new PuActionRegister();
            var runs = 0;
            register.RegisterAction("chart.series.trend.add",
                new FreeLicenseAction("chart.series.trend.add", Keys(ModifierKeys.Control | ModifierKeys.Shift, Key.E), () => runs++, ""));

            // The action is found by scanning every registered action for one that accepts the
            // pressed keys.
            var pressed = register.GetActions().FirstOrDefault(a => a.AcceptKeys(ModifierKeys.Control | ModifierKeys.Shift, Key.E));
            Assert.NotNull(pressed);
            pressed.Execute(null);

            Assert.Equal(1, runs);
            // Ctrl+E alone does not match Ctrl+Shift+E: pressing fewer of the modifiers is not
            // enough.
            Assert.Null(register.GetActions().FirstOrDefault(a => a.AcceptKeys(ModifierKeys.Control, Key.E)));
        }

        [Fact]
        public void IdsAreUniqueAndUnknownIdsAreRefused()
        {
            var register = new PuActionRegister();
            register.RegisterAction("help.find", new FreeLicenseAction("help.find", () => { }, ""));

            // Registering a second action under an existing id throws ArgumentException, and so
            // does looking up an unknown id; IsRegistered is the check that does not throw.
            Assert.Throws<ArgumentException>(() => register.RegisterAction("help.find", new FreeLicenseAction("help.find", () => { }, "")));
            Assert.Throws<ArgumentException>(() => register.GetAction("help.unknown"));
            Assert.False(register.IsRegistered("help.unknown"));
        }

        [Fact]
        public void UserShortcutIsSavedReadBackAndPushedToTheAction()
        {
            // A new file name for each run keeps saved shortcuts from leaking between runs.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".settings");
            try
            {
                var register = new PuActionRegister();
                var action = new FreeLicenseAction("workbook.send", Keys(ModifierKeys.Control, Key.M), () => { }, "");
                register.RegisterAction("workbook.send", action);
                // The "excel." prefix scopes every key this instance writes, and passing the
                // register lets a shortcut change reach the action.
                var settings = new ShortcutSettingsRegister("excel.", file, null, register);
                // The default is stored so that RestoreDefaultShortcut can return to Ctrl+M later.
                settings.SetDefaultShortcut("workbook.send", Keys(ModifierKeys.Control, Key.M));

                settings.SetShortcut("workbook.send", Keys(ModifierKeys.Control | ModifierKeys.Alt, Key.S));

                Assert.True(action.AcceptKeys(ModifierKeys.Control | ModifierKeys.Alt, Key.S));
                Assert.False(action.AcceptKeys(ModifierKeys.Control, Key.M));
                // A second instance on the same file shows that the shortcut was saved to the
                // file, not only held in memory.
                var readBack = new ShortcutSettingsRegister("excel.", file);
                Assert.Equal("Ctrl+Alt+S", readBack.GetShortcut("workbook.send").ToStringInvariant());
                Assert.False(readBack.IsDefaultShortcutAssigned("workbook.send"));
                Assert.True(readBack.ShortcutExists(Keys(ModifierKeys.Control | ModifierKeys.Alt, Key.S), out var commandId));
                Assert.Equal("workbook.send", commandId);
                // The same file read under the "word." prefix does not see the "excel." entry.
                Assert.Null(new ShortcutSettingsRegister("word.", file).GetShortcut("workbook.send"));

                settings.RemoveShortcut("workbook.send");
                Assert.Null(new ShortcutSettingsRegister("excel.", file).GetShortcut("workbook.send"));
                Assert.Equal("Ctrl+M", settings.RestoreDefaultShortcut("workbook.send").ToStringInvariant());
            }
            finally
            {
                // Deletes the file even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
