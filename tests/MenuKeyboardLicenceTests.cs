/*
 * Tests saving, resetting and loading settings from the File menu, the settings class reading XML
 * directly, repeated clearing of a converter, the keyboard buttons on the Navigation tab and the
 * three licence buttons. Dialogs answers file dialogs in the order the menu items and buttons open
 * them. It also collects message boxes, so the tests can check the exact errors shown.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelriZa.IxteNor.ServerDemo;
using Xunit;

namespace Tests
{
    public class MenuKeyboardLicenceTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        readonly string _talk = Files.Talk();

        static void Menu(Window window, string item)
        {
            // PerformClick runs the item's Click handler, if the item is enabled, without opening
            // the menu.
            window.Get<ToolStripMenuItem>(item).PerformClick();
        }

        [Fact]
        public void SettingsSavedToAFileComeBackAfterResetAndLoad()
        {
            string file = Path.Combine(Path.GetDirectoryName(_talk), "settings.xml");
            Ui.Run(() =>
            {
                // The three answers go in turn to Save As, the first Open and the second Open. The
                // second Open gets talk.pptx, which is not a settings file.
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs(Dialogs.File(file), Dialogs.File(file), Dialogs.File(_talk)))
                {
                    window.Open(_talk);
                    window.Type("textBoxFrameRate", "25");
                    window.Check("checkBoxFullscreenMode", true);
                    window.Get<ComboBox>("comboBoxHyperlinksTargets").SelectedIndex = 2;
                    window.Check("jsConnectorCb", true);
                    // Both texts are kept to show that Open restores everything Reset cleared.
                    string commandLine = window.CommandLine, code = window.CSharp;
                    Menu(window, "saveAsToolStripMenuItem");
                    Assert.Contains("frameRate=\"25\"", File.ReadAllText(file));

                    // Reset puts the frame rate back to 30 and the command line back to its
                    // default form.
                    Menu(window, "resetToolStripMenuItem");
                    Assert.Equal("30", window.Text("textBoxFrameRate"));
                    Assert.False(window.Get<CheckBox>("jsConnectorCb").Checked);
                    Assert.Equal("ixteNorSDK.exe conversion " + _talk + " " + Path.ChangeExtension(_talk, "swf") + " --mode solid", window.CommandLine);

                    Menu(window, "openToolStripMenuItem");
                    Assert.Equal("25", window.Text("textBoxFrameRate"));
                    Assert.True(window.Get<CheckBox>("checkBoxFullscreenMode").Checked);
                    Assert.Equal(2, window.Get<ComboBox>("comboBoxHyperlinksTargets").SelectedIndex);
                    Assert.Equal(commandLine, window.CommandLine);
                    Assert.Equal(code, window.CSharp);

                    // Save writes to the file last used without opening a dialog. If it opened
                    // one, it would take the talk.pptx answer meant for the next Open.
                    window.Check("checkBoxFullscreenMode", false);
                    Menu(window, "saveToolStripMenuItem");
                    Assert.Contains("fullScreen=\"False\"", File.ReadAllText(file));

                    Menu(window, "openToolStripMenuItem");
                    // Loading talk.pptx as settings fails. The message box caption, before the
                    // ':', is CANT_LOAD_SETTINGS, and the frame rate stays at 25.
                    Assert.Equal(Constants.Messages.CANT_LOAD_SETTINGS, dialogs.Messages[0].Split(':')[0]);
                    Assert.Equal("25", window.Text("textBoxFrameRate"));
                }
            });
        }

        [Fact]
        public void ASettingsFileKeepsTheValueSetAndPassesOnWhatCantBeRead()
        {
            string file = Path.Combine(Path.GetDirectoryName(_talk), "settings.xml");
            File.WriteAllText(file, "<settings><appearance frameRate=\"25\" /></settings>");
            iSSettings settings = new iSSettings();
            // LoadDefault reads frameRate 25 from the file, Set replaces it, and GetFloat reads
            // back 12.
            settings.LoadDefault(file);
            settings.Set("frameRate", "12");
            Assert.Equal(12, settings.GetFloat("frameRate"));

            // A missing file throws FileNotFoundException, and unclosed XML throws an XmlException
            // or a subclass.
            Assert.Throws<FileNotFoundException>(() => new iSSettings().LoadDefault(file + ".missing"));
            File.WriteAllText(file, "<settings>");
            Assert.ThrowsAny<System.Xml.XmlException>(() => new iSSettings().LoadDefault(file));
        }

        [Fact]
        public void AClearedConverterClearsAndClosesAgain()
        {
            Ui.Run(() =>
            {
                iSConverter converter = new iSConverter();
                // Clearing twice and then closing with no presentation open must not throw; Ui.Run
                // would rethrow any exception.
                converter.Clear();
                converter.Clear();
                converter.ClosePresentation();
            });
        }

        [Fact]
        public void KeyboardSettingsLoadIntoTheCodeSaveAndReset()
        {
            string saved = Path.Combine(Path.GetDirectoryName(_talk), "saved.isk");
            string custom = Path.Combine(Path.GetDirectoryName(_talk), "custom.isk");
            File.WriteAllText(custom, "<keyboard><key action=\"nextSlide\" key=\"Space\" /></keyboard>");
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs(Dialogs.File(saved), Dialogs.File(custom)))
                {
                    window.Open(_talk);
                    string commandLine = window.CommandLine, code = window.CSharp;
                    window.Tab("tabNavigation");
                    // Saving before any load writes the default key map, where nextSlide is
                    // PageDown.
                    window.Click("buttonKeysSave");
                    Assert.Contains("action=\"nextSlide\" key=\"PageDown\"", File.ReadAllText(saved));

                    // Load takes custom.isk from the second answer. It then shows up as -ksf and
                    // as a Keyboard.Load call.
                    window.Click("buttonKeysLoad");
                    Assert.Contains("key=\"Space\"", window.Settings.Navigation.Keyboard.SettingsXML);
                    Assert.Contains(" -ksf " + custom, window.CommandLine);
                    Assert.Contains("converter.Settings.Navigation.Keyboard.Load(\"" + custom + "\");", window.CSharp);

                    // Reset removes both, and no message box appears at any point in the test.
                    window.Click("buttonKeysReset");
                    Assert.Equal(commandLine, window.CommandLine);
                    Assert.Equal(code, window.CSharp);
                    Assert.Empty(dialogs.Messages);
                }
            });
        }

        [Fact]
        public void EachLicenceButtonShowsTheSdksRefusal()
        {
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs(form =>
                {
                    // The one queued answer types a code into the single TextBox of the first
                    // non-message window that opens. Single throws if there isn't exactly one
                    // TextBox.
                    form.Controls.OfType<TextBox>().Single().Text = "ABCD-1234";
                    Dialogs.Accept(form);
                }))
                {
                    window.Type("textBoxLicenseName", "Ann Lee");
                    window.Type("textBoxLicenseNumber", "42");
                    window.Click("btnActivateLicense");
                    window.Click("btnActivateManually");
                    window.Click("btnDeactivateLicense");
                    // The three refusals come in button order, and the deactivation message has
                    // the window title as its caption.
                    Assert.Equal(new[] {
                        Constants.Messages.ACTIVATION_NAME_AND_KEYS_FAILED + ": The licence server can't be reached: activation refused.",
                        Constants.Messages.ACTIVATION_FAILED + ": The activation code can't be checked: activation refused.",
                        Constants.Strings.MAIN_FORM_TITLE + ": The licence server can't be reached: this copy is not activated." },
                        dialogs.Messages);
                    // After the refusals the window still opens the presentation and reads its
                    // title.
                    window.Open(_talk);
                    Assert.Equal("Quarterly Talk", window.Text("textBoxTitle"));
                }
            });
        }
    }
}
