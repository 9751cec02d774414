/*
 * Drives the Code Builder window end to end. Inside Ui.Run each test builds a Window and acts on
 * its controls by name through Open, Check, Choose, Type and Click. It then reads back control
 * text, the converter's settings, the generated command line and C# or VB.NET code, the clipboard
 * and the files written. All tests but the first take a presentation path from Files.Talk before
 * entering Ui.Run, and a Dialogs object collects the text of each message box in its Messages
 * list. Tests that press Execute first call Files.SetInstallPath, and the folder they pass decides
 * whether the SDK program is found.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelriZa.IxteNor.ServerDemo;
using Xunit;

namespace Tests
{
    public class CodeBuilderTests
    {
        [Fact]
        public void StartShowsEveryTabWithItsListsAndTheSdkSettings()
        {
            // Checks the state before any presentation is opened: the lists are filled and the
            // defaults are shown, but Convert stays disabled and the status bar asks the user to
            // browse for a presentation.
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    // Compares the tab titles in order, so moving, renaming or adding a tab fails
                    // this assertion.
                    Assert.Equal(new[] { "General options", "Appearance settings", "Media settings", "Navigation & Playback",
                        "Miscellaneous settings", "Thumbnails", "Plugins", "Protection" },
                        window.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(page => page.Text));
                    Assert.Equal(new[] { "No skin", "Navigation Panel", "Classic Player", "Media Player" },
                        window.Get<ComboBox>("comboBoxPlayerSkin").Items.Cast<string>());
                    Assert.Equal("No skin", window.Text("comboBoxPlayerSkin"));
                    Assert.Equal(new[] { "7", "8", "9" }, window.Get<ComboBox>("comboBoxFlashVersion").Items.Cast<string>());
                    // The fifth item is checked by index, while the selected text below is a
                    // different entry, so the default is not simply the first or last item.
                    Assert.Equal("1280 x 1024", window.Get<ComboBox>("comboBoxScreenResolution").Items[4]);
                    Assert.Equal("1024 x 768", window.Text("comboBoxScreenResolution"));
                    Assert.Equal(new[] { "Default", "Bar", "Circle" }, window.Get<ComboBox>("comboBoxPreloader").Items.Cast<string>());
                    Assert.Equal("jpg", window.Text("comboBoxThumbFileFormat"));
                    Assert.Equal("The same window (\"_self\")", window.Get<ComboBox>("comboBoxHyperlinksTargets").Items[0]);
                    // 30 and 128 kbit/sec equal the FrameRate and AudioBitrate that the
                    // AppearanceSettings and MediaSettings constructors set.
                    Assert.Equal("30", window.Text("textBoxFrameRate"));
                    Assert.Equal("128 kbit/sec", window.Text("labelAudioBitrate"));
                    Assert.True(window.Get<CheckBox>("checkBoxImageSmoothing").Checked);
                    // The minimum SWF version matches the first entry of the Flash version list
                    // above.
                    Assert.Equal(7, window.Converter.CodeGenerator.MinSwfVersion);
                    Assert.False(window.Get<Button>("buttonConvert").Enabled);
                    Assert.Equal(Constants.Messages.BROWSE_PRESENTATION, window.Get<StatusStrip>("statusStripSettings").Items[0].Text);
                }
            });
        }

        [Fact]
        public void OpeningAPresentationFillsItsValuesTheDestinationAndTheCode()
        {
            // The opened file's title and size come from this presentation: 720 x 540.
            string talk = Files.Talk();
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    window.Open(talk);
                    Assert.Equal("Quarterly Talk", window.Text("textBoxTitle"));
                    Assert.Equal("720", window.Text("textBoxWidth"));
                    Assert.Equal("540", window.Text("textBoxHeight"));
                    // The scale reads 100 because the width and height still equal the
                    // presentation's own size.
                    Assert.Equal("100", window.Text("textBoxScale"));
                    Assert.True(window.Get<GroupBox>("groupBoxExportSlides").Enabled);
                    // The destination defaults to the source path with its extension replaced, for
                    // example talk.pptx gives talk.swf.
                    Assert.Equal(Path.ChangeExtension(talk, "swf"), window.Text("textBoxOutput"));
                    // With nothing changed, only the process, source, destination and the default
                    // solid mode are written.
                    Assert.Equal(string.Format("ixteNorSDK.exe conversion {0} {1} --mode solid", talk, Path.ChangeExtension(talk, "swf")),
                        window.CommandLine);
                    Assert.Contains("converter.OpenPresentation(\"" + talk + "\");", window.CSharp);
                }
            });
        }

        [Fact]
        public void AFileThatCantBeOpenedShowsTheSdkErrorAndTheFormStaysUsable()
        {
            string talk = Files.Talk();
            // The file has a .pptx name but text content, so the open fails on its contents rather
            // than its extension.
            string notes = Path.Combine(Path.GetDirectoryName(talk), "notes.pptx");
            File.WriteAllText(notes, "not a presentation");
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs())
                {
                    window.Open(notes);
                    // The dialog joins the window's own message, a colon and the SDK's error text.
                    Assert.Equal(new[] { Constants.Messages.CANT_OPEN_PRESENTATION + ": The file " + notes + " is not a PowerPoint presentation (.pptx)." },
                        dialogs.Messages);
                    // After the failed open the presentation group stays disabled; opening the
                    // valid file next proves the form still works.
                    Assert.False(window.Get<GroupBox>("groupBoxPresentation").Enabled);
                    window.Open(talk);
                    Assert.Equal("Quarterly Talk", window.Text("textBoxTitle"));
                }
            });
        }

        [Fact]
        public void ConversionFormatSetsTheProcessTheDestinationAndTheCode()
        {
            string talk = Files.Talk();
            // Passing null strips the extension, giving the folder that standalone slides and
            // thumbnails use as their destination.
            string folder = Path.ChangeExtension(talk, null);
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    window.Open(talk);
                    window.Check("checkBoxGenerateExe", true);
                    Assert.True(window.Settings.GenerateExe);
                    // Choosing an executable switches the destination extension from swf to exe.
                    Assert.Equal(Path.ChangeExtension(talk, "exe"), window.Text("textBoxOutput"));
                    Assert.Contains(" --exe", window.CommandLine);
                    Assert.Contains("converter.Settings.GenerateExe = true;", window.CSharp);
                    window.Choose("radioButtonCompoundSlides");
                    Assert.Contains("--mode compound", window.CommandLine);
                    // Compound mode keeps the .exe destination and passes an empty skin and range.
                    Assert.Contains("converter.GenerateCompoundPresentation(\"" + Path.ChangeExtension(talk, "exe") + "\", \"\", \"\");", window.CSharp);
                    window.Choose("radioButtonStandaloneSlides");
                    // Standalone slides write into a folder, so the destination loses its
                    // extension and the exe choice is disabled.
                    Assert.Equal(folder, window.Text("textBoxOutput"));
                    Assert.False(window.Get<CheckBox>("checkBoxGenerateExe").Enabled);
                    Assert.Contains("converter.GenerateStandaloneSlides(\"" + folder + "\", \"slide\", \"\");", window.CSharp);
                    window.Choose("radioButtonThumbnails");
                    Assert.Equal(ProcessType.Thumbnails, window.Converter.ProcessType);
                    // Thumbnail lines carry -w 640 -h 480 even at their default values.
                    Assert.Equal(string.Format("ixteNorSDK.exe thumbnails {0} {1} -w 640 -h 480", talk, folder), window.CommandLine);
                    window.Choose("radioButtonScanPresentation");
                    // A scan has no destination, so the command line ends at the source and the
                    // output box is disabled.
                    Assert.Equal(string.Format("ixteNorSDK.exe scan {0}", talk), window.CommandLine);
                    Assert.False(window.Get<TextBox>("textBoxOutput").Enabled);
                    window.Choose("radioButtonSolidFlash");
                    Assert.Equal(Mode.Solid, window.Converter.Mode);
                    // The exe choice made earlier survives the standalone, thumbnail and scan
                    // steps and returns with solid mode.
                    Assert.Contains("--mode solid --exe", window.CommandLine);
                }
            });
        }

        [Fact]
        public void CodeTabsFollowTheOptionsAndCopyPutsTheCodeOnTheClipboard()
        {
            string talk = Files.Talk();
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    window.Open(talk);
                    Assert.DoesNotContain("OnStartConversion", window.CSharp);
                    Assert.Equal(LanguageEnum.CSharp, window.Converter.CodeGenerator.Language);
                    window.Check("checkBoxEventsCSharp", true);
                    // Checking the C# events box also checks the VB.NET one, so both code tabs
                    // gain handler wiring.
                    Assert.True(window.Get<CheckBox>("checkBoxEventsVBNet").Checked);
                    Assert.Contains("converter.OnStartConversion += new _ixteNorEvents_OnStartConversionEventHandler(converter_OnStartConversion);", window.CSharp);
                    Assert.Contains("AddHandler converter.OnStartConversion, AddressOf converter_OnStartConversion", window.VisualBasic);
                    // Language is expected to be VBNet here, after the VB.NET code was read,
                    // whereas it was CSharp after only the C# code had been read.
                    Assert.Equal(LanguageEnum.VBNet, window.Converter.CodeGenerator.Language);
                    window.Check("checkBoxVerbose", true);
                    Assert.EndsWith(" -v", window.CommandLine);
                    // The code is read before each copy so that the clipboard can be compared with
                    // exactly the text the tab showed.
                    string code = window.CSharp;
                    window.Click("buttonCopyCSharp");
                    Assert.Equal(code, Clipboard.GetText());
                    code = window.VisualBasic;
                    window.Click("buttonCopyVBNet");
                    Assert.Equal(code, Clipboard.GetText());
                }
            });
        }

        [Fact]
        public void ConvertRunsTheProcessWithTheSdkEventsInTheStatusAndProgress()
        {
            string talk = Files.Talk();
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    window.Open(talk);
                    window.Choose("radioButtonExportRange");
                    window.Type("textBoxExportRange", "2-3");
                    window.Click("buttonConvert");
                    // The status text and the full progress bar are expected to follow the SDK's
                    // finish and progress events.
                    Assert.Equal("Conversion finished", window.Get<StatusStrip>("statusStripSettings").Items[0].Text);
                    Assert.Equal(100, window.Get<ToolStripProgressBar>("toolStripProgressBarConversion").Value);
                    // The range 2-3 reaches the output, which lists the exported slides as 2,3.
                    Assert.Contains("Slides: 2,3", File.ReadAllText(Path.ChangeExtension(talk, "swf")));
                }
            });
        }

        [Fact]
        public void ExecuteRunsTheCommandLineAndWritesWhatConvertWrites()
        {
            string talk = Files.Talk();
            string swf = Path.ChangeExtension(talk, "swf");
            // Pointing the install path at Files.Here lets Execute find the SDK program.
            Files.SetInstallPath(Files.Here);
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    window.Open(talk);
                    window.Choose("radioButtonExportRange");
                    window.Type("textBoxExportRange", "1,3");
                    window.Type("textBoxWidth", "360");
                    window.Click("buttonConvert");
                    string converted = File.ReadAllText(swf);
                    // The file is deleted so that the file read after Execute can only have been
                    // written by the command-line run.
                    File.Delete(swf);
                    // The first code tab is selected before Execute is pressed.
                    window.Get<TabControl>("tabControlSourceGenerator").SelectedIndex = 0;
                    window.Click("buttonExecute");
                    Assert.StartsWith("ixteNorSDK.exe exited with code 0.", window.Get<StatusStrip>("statusStripSettings").Items[0].Text);
                    Assert.Equal(converted, File.ReadAllText(swf));
                    // Width 360 against the presentation's 720 x 540 gives a height of 540 * 360 /
                    // 720 = 270, so the 4:3 shape is kept.
                    Assert.Contains("Size: 360 x 270", converted);
                }
            });
        }

        [Fact]
        public void ExecuteWithoutTheSdkProgramShowsCantFindSdk()
        {
            string talk = Files.Talk();
            // The presentation's folder is used as the install path, and the test expects no SDK
            // program to be found there.
            Files.SetInstallPath(Path.GetDirectoryName(talk));
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs())
                {
                    window.Open(talk);
                    window.Get<TabControl>("tabControlSourceGenerator").SelectedIndex = 0;
                    window.Click("buttonExecute");
                    Assert.Equal(new[] { Constants.Messages.CANT_FIND_SDK + ": " + Constants.Messages.SDK_IS_NON_INSTALLED }, dialogs.Messages);
                }
            });
        }

        [Fact]
        public void AThumbnailRangeWithoutSlidesShowsErrorParsingRange()
        {
            string talk = Files.Talk();
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs())
                {
                    window.Open(talk);
                    window.Choose("radioButtonThumbnails");
                    window.Choose("radioButtonExportRange");
                    // The range 7-9 names no slide of this three-slide presentation, so the
                    // expected result is an error and no thumbnail folder.
                    window.Type("textBoxExportRange", "7-9");
                    window.Click("buttonConvert");
                    Assert.Equal(new[] { "Thumbnail generation: Error parsing range" }, dialogs.Messages);
                    Assert.False(Directory.Exists(Path.ChangeExtension(talk, null)));
                    window.Type("textBoxExportRange", "2");
                    window.Click("buttonConvert");
                    // A range holding one valid slide gives one file, named with the default
                    // prefix thumb, the slide number and the default jpg format.
                    Assert.Equal(new[] { "thumb2.jpg" }, Directory.GetFiles(Path.ChangeExtension(talk, null)).Select(Path.GetFileName));
                }
            });
        }

        [Fact]
        public void TheCSharpCodeOfASolidConversionCompilesAndConverts()
        {
            string talk = Files.Talk();
            // The code is captured inside Ui.Run and compiled only after the window has been
            // disposed.
            string code = null;
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    window.Open(talk);
                    window.Type("textBoxFrameRate", "25");
                    window.Check("checkBoxEventsCSharp", true);
                    code = window.CSharp;
                }
            });
            // The frame rate is written as a float literal with the F suffix.
            Assert.Contains("converter.Settings.Appearance.FrameRate = 25F;", code);
            string output = Files.CompileAndRun(code, talk);
            // The events box was checked, so the compiled program is expected to print the finish
            // message while it runs.
            Assert.Contains("Conversion finished", output);
            Assert.True(File.Exists(Path.ChangeExtension(talk, "swf")));
        }
    }
}
