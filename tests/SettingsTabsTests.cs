/*
 * Tests the settings window's tabs by driving its controls and checking the generated command line
 * and C# code. Most tests hand Try a list of changes, each with an undo; Try opens the sample
 * presentation, records the command line and code as a baseline, and checks every undo against
 * that baseline. Some changes also assert that dependent controls turn on or off or take new
 * values. The last test feeds bad numbers to the numeric boxes and checks the messages shown, the
 * value put back, and which keys the boxes accept.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TelriZa.IxteNor.ServerDemo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each tab's controls change their SDK setting, the command line and the C# code, and the
    /// controls that depend on them.
    /// </summary>
    public class SettingsTabsTests
    {
        /// <summary>
        /// Path of the sample presentation every test opens. Expected output paths, such as the
        /// .swf beside it or the log file in its folder, are built from it.
        /// </summary>
        readonly string _talk = Files.Talk();

        /// <summary>
        /// Runs the changes on a window with the example presentation open, each change checked
        /// against the command line (key and value) and the C# code; then the change is undone and
        /// both are as they were.
        /// </summary>
        void Try(Action<Window> open, params Tuple<Action<Window>, string, string, Action<Window>>[] changes)
        {
            // Each change is compared with the one baseline taken before the loop, so changes do
            // not build on each other. An undo that leaves any trace fails the next Assert.Equal.
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    window.Open(_talk);
                    // The optional open step runs before the baseline is taken, so a mode it
                    // picks, such as thumbnails, is part of the baseline.
                    if (open != null)
                        open(window);
                    string commandLine = window.CommandLine, code = window.CSharp;
                    foreach (var change in changes)
                    {
                        change.Item1(window);
                        // These checks only look for a substring, so an empty expected key checks
                        // nothing on the command line.
                        Assert.Contains(change.Item2, window.CommandLine);
                        Assert.Contains(change.Item3, window.CSharp);
                        change.Item4(window);
                        Assert.Equal(commandLine, window.CommandLine);
                        Assert.Equal(code, window.CSharp);
                    }
                }
            });
        }

        static Tuple<Action<Window>, string, string, Action<Window>> Change(Action<Window> change, string key, string code, Action<Window> undo)
        {
            // Bundles the four parts into one tuple so each call reads change, expected key,
            // expected code, undo.
            return Tuple.Create(change, key, code, undo);
        }

        [Fact]
        public void GeneralOptions()
        {
            // The title change expects an empty key and so is checked only in the code.
            Try(null,
                Change(w => { w.Type("textBoxLicenseName", "Ann Lee"); w.Type("textBoxLicenseNumber", "42"); },
                    " -l \"Ann Lee\" \"42\"", "converter.LicenseName = \"Ann Lee\";",
                    w => { w.Type("textBoxLicenseName", ""); w.Type("textBoxLicenseNumber", ""); }),
                Change(w => w.Type("textBoxTitle", "Plans"), "", "converter.Presentation.Title = \"Plans\";", w => w.Type("textBoxTitle", "Quarterly Talk")),
                Change(w =>
                {
                    // Typing a width also rewrites height and scale: 360 gives 270 and 50. The
                    // undo sets scale back to 100 instead of the width, and the baseline check
                    // then shows that the scale restores both dimensions.
                    w.Type("textBoxWidth", "360");
                    Assert.Equal("270", w.Text("textBoxHeight"));
                    Assert.Equal("50", w.Text("textBoxScale"));
                }, " -w 360 -h 270", "converter.Presentation.Height = 270F;", w => w.Type("textBoxScale", "100")),
                Change(w => { w.Choose("radioButtonExportRange"); w.Type("textBoxExportRange", "2-3"); },
                    " -r 2-3", "GenerateSolidPresentation(\"" + Path.ChangeExtension(_talk, "swf") + "\", \"\", \"2-3\");",
                    w => w.Choose("radioButtonExportAll")),
                Change(w => w.Check("checkBoxGenerateZip", true), " -z", "converter.Settings.ZipOutput = true;", w => w.Check("checkBoxGenerateZip", false)));
        }

        [Fact]
        public void AppearanceSettings()
        {
            Try(null,
                Change(w => w.Check("checkBoxFullscreenMode", true), " -fs", "converter.Settings.Appearance.FullScreen = true;",
                    w => w.Check("checkBoxFullscreenMode", false)),
                Change(w => w.Type("textBoxFrameRate", "25"), " -f 25", "FrameRate = 25F;", w => w.Type("textBoxFrameRate", "30")),
                Change(w =>
                {
                    // The resolution combo only becomes enabled once the optimisation box is
                    // ticked, so the check comes before the selection.
                    w.Check("checkBoxScreenResOptimiz", true);
                    Assert.True(w.Get<ComboBox>("comboBoxScreenResolution").Enabled);
                    w.Get<ComboBox>("comboBoxScreenResolution").SelectedIndex = 4;
                }, " -ss \"1280\" \"1024\"", "converter.Settings.Appearance.ScreenHeight = 1024;", w =>
                {
                    // Index 2 is the starting selection, as the baseline check requires. It is put
                    // back before the box is cleared.
                    w.Get<ComboBox>("comboBoxScreenResolution").SelectedIndex = 2;
                    w.Check("checkBoxScreenResOptimiz", false);
                }),
                Change(w => w.Check("checkBoxImageSmoothing", false), " -is off", "SmoothImages = false;", w => w.Check("checkBoxImageSmoothing", true)),
                Change(w => w.Check("checkBoxDisableMenu", true), " -m off", "DisableMenu = true;", w => w.Check("checkBoxDisableMenu", false)),
                Change(w => w.Check("checkBoxDisablePrinting", true), " -p off", "DisablePrinting = true;", w => w.Check("checkBoxDisablePrinting", false)),
                Change(w => w.Get<ComboBox>("comboBoxPlayerSkin").SelectedIndex = 2, " --skin classic", "(\"" + Path.ChangeExtension(_talk, "swf") + "\", \"classic\", \"\")",
                    w => w.Get<ComboBox>("comboBoxPlayerSkin").SelectedIndex = 0),
                Change(w => w.Get<ComboBox>("comboBoxFlashVersion").SelectedIndex = 2, " -fv 9", "converter.Settings.SwfVersion = 9;",
                    w => w.Get<ComboBox>("comboBoxFlashVersion").SelectedIndex = 0),
                Change(w => w.Check("checkBoxExportSlideBgnd", false), " -eb off", "ExportSlideBackground = false;", w => w.Check("checkBoxExportSlideBgnd", true)));
        }

        [Fact]
        public void MediaSettings()
        {
            // Choosing lossy compression at 70 also puts -giq 100 on the command line. The undo
            // moves the slider back to 85 before switching to smart compression, so the quality
            // matches the baseline again.
            Try(null,
                Change(w => { w.Choose("radioButtonLossyImageCompression"); w.Scroll("trackBarJpegQuality", 70); },
                    " -iq 70 -giq 100", "converter.Settings.Media.ImageQuality = 70;", w => { w.Scroll("trackBarJpegQuality", 85); w.Choose("radioButtonSmartImageCompression"); }),
                Change(w =>
                {
                    // Lossless compression disables the JPEG slider and forces quality 100.
                    w.Choose("radioButtonLosslessImageCompression");
                    Assert.False(w.Get<TrackBar>("trackBarJpegQuality").Enabled);
                }, " -iq 100", "ImageQuality = 100;", w => w.Choose("radioButtonSmartImageCompression")),
                Change(w => { w.Choose("radioButtonLossyGifCompression"); w.Scroll("trackBarGifQuality", 40); }, " -giq 40", "GifImageQuality = 40;",
                    w => w.Choose("radioButtonLosslessGifCompression")),
                Change(w =>
                {
                    // Slider position 2 maps to 64 kbit/sec in both the label and the command
                    // line. Position 4 is the starting one.
                    w.Scroll("trackBarAudioBitrate", 2);
                    Assert.Equal("64 kbit/sec", w.Text("labelAudioBitrate"));
                }, " -ab 64", "converter.Settings.Media.AudioBitrate = AudioBitrateEnum.AB_64;", w => w.Scroll("trackBarAudioBitrate", 4)),
                Change(w =>
                {
                    // Keeping the original audio quality disables the bitrate slider and writes
                    // AB_ORIGINAL instead of a rate.
                    w.Check("checkBoxKeepOriginalAudioQuality", true);
                    Assert.False(w.Get<TrackBar>("trackBarAudioBitrate").Enabled);
                }, " -ab original", "AudioBitrate = AudioBitrateEnum.AB_ORIGINAL;", w => w.Check("checkBoxKeepOriginalAudioQuality", false)),
                Change(w => w.Scroll("trackBarVideoBitrate", 0), " -vb 50", "converter.Settings.Media.VideoBitrate = 50;", w => w.Scroll("trackBarVideoBitrate", 6)),
                Change(w =>
                {
                    // Turning off audio export disables the separate-audio box that depends on it.
                    w.Check("checkBoxExportAudio", false);
                    Assert.False(w.Get<CheckBox>("checkBoxExportAudioSeparate").Enabled);
                }, " -ea off", "ExportAudio = false;", w => w.Check("checkBoxExportAudio", true)),
                Change(w => w.Check("checkBoxExportVideoSeparate", true), " --external-video on", "StoreVideoExternally = true;",
                    w => w.Check("checkBoxExportVideoSeparate", false)),
                Change(w => w.Check("checkBoxExportMovies", false), " -ef off", "ExportEmbeddedFlash = false;", w => w.Check("checkBoxExportMovies", true)),
                Change(w => w.Get<ComboBox>("comboBoxVideoPlayer").SelectedIndex = 0, " -vp none", "VideoPlayerType = VideoPlayerTypeEnum.vptNoVideo;",
                    w => w.Get<ComboBox>("comboBoxVideoPlayer").SelectedIndex = 1),
                Change(w => w.Check("checkBoxRasterize", true), " -rc on", "RasterizeChartsAndGraphs = true;", w => w.Check("checkBoxRasterize", false)));
        }

        [Fact]
        public void NavigationAndPlayback()
        {
            // In this group the second change shows that unticking advance on click disables the
            // next-slide option. The hyperlink change shows that unticking hyperlinks disables the
            // target list.
            Try(null,
                Change(w => w.Choose("radioButtonNextSlide"), " -ct slide", "AdvanceType = MouseClickAdvanceType.MCAT_NEXT_SLIDE;", w => w.Choose("radioButtonNextStep")),
                Change(w =>
                {
                    w.Check("checkBoxAdvanceMouseClick", false);
                    Assert.False(w.Get<RadioButton>("radioButtonNextSlide").Enabled);
                }, " -c off", "AdvanceOnMouseClick = false;", w => w.Check("checkBoxAdvanceMouseClick", true)),
                Change(w => w.Get<ComboBox>("comboBoxHyperlinksTargets").SelectedIndex = 2, " -ht _parent", "HyperlinksTarget = \"_parent\";",
                    w => w.Get<ComboBox>("comboBoxHyperlinksTargets").SelectedIndex = 1),
                Change(w =>
                {
                    w.Check("checkBoxEnableHyperlinks", false);
                    Assert.False(w.Get<ComboBox>("comboBoxHyperlinksTargets").Enabled);
                }, " -hl off", "EnableHyperlinks = false;", w => w.Check("checkBoxEnableHyperlinks", true)),
                Change(w => w.Check("checkBoxEnableTransition", false), " -t off", "EnableTransitionEffects = false;", w => w.Check("checkBoxEnableTransition", true)),
                Change(w => w.Check("checkBoxLoop", true), " -lp on", "LoopPresentation = true;", w => w.Check("checkBoxLoop", false)),
                Change(w => w.Check("checkBoxAutoStart", true), " --auto-start on", "AutoStart = true;", w => w.Check("checkBoxAutoStart", false)),
                Change(w =>
                {
                    // The step time box is enabled only once auto step is ticked. The undo retypes
                    // the baseline value 2 before unticking, so the stored time matches the
                    // baseline too.
                    w.Check("checkBoxAutoStep", true);
                    Assert.True(w.Get<TextBox>("textBoxAutoStepTime").Enabled);
                    w.Type("textBoxAutoStepTime", "3.5");
                }, " -sa on -st 3.5", "StepAdvanceTime = 3.5F;", w => { w.Type("textBoxAutoStepTime", "2"); w.Check("checkBoxAutoStep", false); }),
                Change(w => { w.Check("checkBoxSlideUseMinTime", true); w.Type("textBoxSlideMinTime", "8"); }, " -msd 8", "UseMinimalSlideDuration = true;",
                    w => { w.Type("textBoxSlideMinTime", "5"); w.Check("checkBoxSlideUseMinTime", false); }),
                Change(w =>
                {
                    // Turning off keyboard navigation also disables the button that loads key
                    // settings.
                    w.Check("checkBoxEnableKeyboardNavigation", false);
                    Assert.False(w.Get<Button>("buttonKeysLoad").Enabled);
                }, " -k off", "KeyboardEnabled = false;", w => w.Check("checkBoxEnableKeyboardNavigation", true)));
        }

        [Fact]
        public void MiscellaneousSettings()
        {
            // When only the log box is ticked, the log goes to log.txt in the presentation's
            // folder, as the expected key and code show.
            string folder = Path.GetDirectoryName(_talk);
            Try(null,
                Change(w =>
                {
                    // The CPU label shows the slider value with a percent sign. The baseline limit
                    // is 100.
                    w.Scroll("trackBarCpuLimit", 50);
                    Assert.Equal("50%", w.Text("labelCpuLimit"));
                }, " --cpu 50", "converter.Settings.CpuLimit = 50;", w => w.Scroll("trackBarCpuLimit", 100)),
                Change(w =>
                {
                    // The XML change below is undone by unticking alone, yet the baseline still
                    // matches, so the typed file name is not emitted while the box is clear.
                    w.Check("checkBoxLogFile", true);
                    Assert.True(w.Get<Button>("buttonLogFileBrowse").Enabled);
                }, " --log " + Path.Combine(folder, "log.txt"), "LogFile = \"" + Path.Combine(folder, "log.txt") + "\";", w => w.Check("checkBoxLogFile", false)),
                Change(w => { w.Check("checkBoxGenerateXml", true); w.Type("textBoxXmlFileName", "/tmp/talk.xml"); }, " -x /tmp/talk.xml",
                    "converter.Presentation.XmlContentFile = \"/tmp/talk.xml\";", w => w.Check("checkBoxGenerateXml", false)),
                Change(w => w.Check("checkBoxPreserveCompleteInfo", true), " -i on", "PreserveCompletePresentationInfo = true;",
                    w => w.Check("checkBoxPreserveCompleteInfo", false)));
        }

        [Fact]
        public void Thumbnails()
        {
            // The whole test runs in thumbnail mode, so the baseline and every expected string
            // belong to that mode.
            Try(w => w.Choose("radioButtonThumbnails"),
                Change(w =>
                {
                    // Picking PNG disables the quality slider. The baseline format at index 0
                    // keeps it enabled.
                    w.Get<ComboBox>("comboBoxThumbFileFormat").SelectedIndex = 1;
                    Assert.False(w.Get<TrackBar>("trackBarThumbQuality").Enabled);
                }, " -f png", "ImageFileType.IFT_PNG", w => w.Get<ComboBox>("comboBoxThumbFileFormat").SelectedIndex = 0),
                Change(w => w.Type("textBoxThumbPrefix", "pic"), " -p pic", ", \"pic\", ", w => w.Type("textBoxThumbPrefix", "thumb")),
                Change(w => w.Type("textBoxThumbWidth", "320"), " -w 320 -h 480", ", 320, 480, 75);", w => w.Type("textBoxThumbWidth", "640")),
                Change(w => w.Scroll("trackBarThumbQuality", 60), " -q 60", ", 640, 480, 60);", w => w.Scroll("trackBarThumbQuality", 75)));
        }

        [Fact]
        public void Plugins()
        {
            // With both connectors ticked, the command line lists them in one comma-joined -plug
            // value, the JavaScript connector first.
            Try(null,
                Change(w => w.Check("jsConnectorCb", true), " -plug js",
                    "converter.Settings.Playback.Player.CorePlugins.AddBuiltInPlugin(BuiltInPluginType.JAVASCRIPT_CONNECTOR);",
                    w => w.Check("jsConnectorCb", false)),
                Change(w => { w.Check("jsConnectorCb", true); w.Check("as3ConnectorCb", true); }, " -plug js,as3",
                    "AddBuiltInPlugin(BuiltInPluginType.ACTIONSCRIPT3_CONNECTOR);",
                    w => { w.Check("jsConnectorCb", false); w.Check("as3ConnectorCb", false); }));
        }

        [Fact]
        public void Protection()
        {
            Try(null,
                Change(w => w.Type("textBoxAllowedDomain", "example.com"), " -ad example.com", "AllowDomain = \"example.com\";",
                    w => w.Type("textBoxAllowedDomain", "")),
                Change(w => w.Type("textBoxRestrictedDomain", "example.org"), " -rd example.org", "RestrictedDomain = \"example.org\";",
                    w => w.Type("textBoxRestrictedDomain", "")),
                Change(w =>
                {
                    // The password box is disabled until the use-password box is ticked, but text
                    // can still be typed into it. The undo only unticks, and the baseline still
                    // matches, so the password is written only while the box is ticked.
                    w.Type("textBoxPassword", "secret");
                    Assert.False(w.Get<TextBox>("textBoxPassword").Enabled);
                    w.Check("checkBoxUsePassword", true);
                }, " -pass secret", "converter.Settings.Protection.PasswordSettings.Password = \"secret\";", w => w.Check("checkBoxUsePassword", false)));
        }

        [Fact]
        public void NumericBoxesTakeDigitsAndPutTheClosestValidValueBack()
        {
            // This test does not use Try. It drives the boxes directly and checks each message
            // shown and the value written back.
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs())
                {
                    window.Open(_talk);
                    // Collects every message expected so far, so each step checks the whole list
                    // of messages shown, not just the newest.
                    List<string> expected = new List<string>();
                    Action<string, string, string, string> validate = (box, text, message, closest) =>
                    {
                        // Typing alone does not validate. OnValidating is raised by name so the
                        // box's check runs as it would when focus leaves.
                        window.Type(box, text);
                        window.Raise(window.Get<Control>(box), "OnValidating", new System.ComponentModel.CancelEventArgs());
                        // A null message means the input must be accepted with no new message.
                        if (message != null)
                            expected.Add(message);
                        Assert.Equal(expected, dialogs.Messages);
                        Assert.Equal(closest, window.Text(box));
                    };
                    // Every dimension message starts with this caption prefix, then one or more
                    // reasons, then the closest-value notice.
                    string dimensions = Constants.Messages.CAPTION_DIMENSIONS + ": ";
                    validate("textBoxWidth", "2000", null, "2000");
                    // 2000 is accepted and 2001 is not, so 2000 is the upper bound. The closest
                    // valid value is written back and stored on the converter.
                    validate("textBoxWidth", "2001", dimensions + Constants.Messages.ERROR_INVALID_DIMENSION + Constants.Messages.ERROR_CLOSEST_VALUE, "2000");
                    Assert.Equal(2000f, window.Converter.Presentation.Width);
                    // Non-numeric text gets both the numeric and the dimension reason. The box
                    // falls back to 1500, the height that went with width 2000, just as "abc"
                    // later keeps 1.5.
                    validate("textBoxHeight", "x1", dimensions + Constants.Messages.ERROR_INVALID_NUMERIC + Constants.Messages.ERROR_INVALID_DIMENSION +
                        Constants.Messages.ERROR_CLOSEST_VALUE, "1500");
                    // Scale is clamped to the 1 to 277 range given in the message, so 500 becomes
                    // 277.
                    validate("textBoxScale", "500", dimensions + "An integer between 1 and 277 is required. " + Constants.Messages.ERROR_CLOSEST_VALUE, "277");
                    // A height of 0 becomes 1, and because the dimensions stay linked, scale drops
                    // to 1 and width and height both end at 1.
                    validate("textBoxHeight", "0", dimensions + Constants.Messages.ERROR_INVALID_DIMENSION + Constants.Messages.ERROR_CLOSEST_VALUE, "1");
                    Assert.Equal("1", window.Text("textBoxScale"));
                    Assert.Equal(new[] { 1f, 1f }, new[] { window.Converter.Presentation.Width, window.Converter.Presentation.Height });
                    validate("textBoxThumbWidth", "0", dimensions + Constants.Messages.ERROR_INVALID_DIMENSION + Constants.Messages.ERROR_CLOSEST_VALUE, "1");
                    // Frame rate uses the main window title as its caption and caps at 100.
                    validate("textBoxFrameRate", "101", Constants.Strings.MAIN_FORM_TITLE + ": An integer between 1 and 100 is required. " +
                        Constants.Messages.ERROR_CLOSEST_VALUE, "100");
                    // A negative step time counts as invalid numeric input, and the closest value
                    // put back is 0.
                    validate("textBoxAutoStepTime", "-2", Constants.Messages.CAPTION_NAVIGATION + ": " + Constants.Messages.ERROR_INVALID_NUMERIC +
                        Constants.Messages.ERROR_CLOSEST_VALUE, "0");
                    validate("textBoxSlideMinTime", "1.5", null, "1.5");
                    validate("textBoxSlideMinTime", "abc", Constants.Messages.CAPTION_NAVIGATION + ": " + Constants.Messages.ERROR_INVALID_NUMERIC +
                        Constants.Messages.ERROR_CLOSEST_VALUE, "1.5");
                    Assert.Equal(1.5f, window.Converter.Settings.Playback.MinimalSlideDuration);

                    // Raises key-down and then key-press on the box. The result is true when the
                    // box leaves the key unhandled, which means it accepts the character.
                    Func<string, Keys, char, bool> takes = (box, key, character) =>
                    {
                        window.Raise(window.Get<Control>(box), "OnKeyDown", new KeyEventArgs(key));
                        KeyPressEventArgs press = new KeyPressEventArgs(character);
                        window.Raise(window.Get<Control>(box), "OnKeyPress", press);
                        return !press.Handled;
                    };
                    // The scale box accepts digits and backspace but rejects letters and the minus
                    // sign.
                    Assert.True(takes("textBoxScale", Keys.D7, '7'));
                    Assert.True(takes("textBoxScale", Keys.Back, '\b'));
                    Assert.False(takes("textBoxScale", Keys.A, 'a'));
                    Assert.False(takes("textBoxScale", Keys.OemMinus, '-'));
                    // The watermark offset accepts a minus sign while the box is empty, but not
                    // once its text already starts with one, as in -5.
                    window.Type("textBoxWatermarkOffsetX", "");
                    Assert.True(takes("textBoxWatermarkOffsetX", Keys.OemMinus, '-'));
                    window.Type("textBoxWatermarkOffsetX", "-5");
                    Assert.False(takes("textBoxWatermarkOffsetX", Keys.OemMinus, '-'));
                }
            });
        }
    }
}
