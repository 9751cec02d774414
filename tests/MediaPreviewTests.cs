/*
 * Drives the Code Builder window through its media settings: background audio, image and SWF
 * watermarks, the background colour picker and the preloader list. Each test works on its own copy
 * of talk.pptx from the field initialiser and writes any media file it needs beside it. Inside
 * Ui.Run it opens the window with a Dialogs that answers the file or colour dialog. Checks read
 * the generated command line and C# code. Several tests save the C# code first and compare it
 * again after undoing the change, so a removed setting must leave nothing behind in the code.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelriZa.IxteNor.ServerDemo;
using Xunit;

namespace Tests
{
    public class MediaPreviewTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        readonly string _talk = Files.Talk();

        [Fact]
        public void BackgroundAudioIsChosenPlayedStoppedAndRemoved()
        {
            string music = Path.Combine(Path.GetDirectoryName(_talk), "music.wav");
            // Only a four-byte header is written. The test checks button text, messages and
            // generated code, not sound.
            File.WriteAllText(music, "RIFF");
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs(Dialogs.File(music)))
                {
                    window.Open(_talk);
                    window.Tab("tabMiscellaneous");
                    // Saved before any change, to compare after Remove.
                    string code = window.CSharp;
                    // Opens the file dialog, and the queued answer types the path of music into
                    // it.
                    window.Click("buttonAudioBrowse");
                    window.Check("checkBoxAudioLoop", true);
                    Assert.Equal(music, window.Text("textBoxAudioFile"));
                    Assert.Contains("converter.Presentation.BackgroundAudio.SourceFile = \"" + music + "\";", window.CSharp);
                    Assert.Contains("converter.Presentation.BackgroundAudio.LoopAudio = true;", window.CSharp);
                    window.Click("buttonAudioPlayStop");
                    Assert.Equal("Stop", window.Text("buttonAudioPlayStop"));
                    window.Click("buttonAudioPlayStop");
                    Assert.Equal("Play", window.Text("buttonAudioPlayStop"));
                    window.Click("buttonAudioRemove");
                    Assert.Equal("", window.Text("textBoxAudioFile"));
                    // After Remove the C# code is back to its first state, even though the loop
                    // box is still checked.
                    Assert.Equal(code, window.CSharp);
                    // A path to no file makes Play fail. Its error box is recorded by Dialogs, and
                    // the button stays on Play.
                    window.Type("textBoxAudioFile", music + ".gone");
                    window.Click("buttonAudioPlayStop");
                    Assert.Equal(new[] { Constants.Messages.ERROR_PLAY_AUDIO + ": Can't open " + music + ".gone" }, dialogs.Messages);
                    Assert.Equal("Play", window.Text("buttonAudioPlayStop"));
                }
            });
        }

        [Fact]
        public void AnImageWatermarkIsPreviewedAtItsTransparencyAndPlaced()
        {
            string logo = Path.Combine(Path.GetDirectoryName(_talk), "logo.png");
            // A 40×40 all-red PNG, so the colour at the preview's centre shows how the image was
            // blended.
            using (Bitmap red = new Bitmap(40, 40))
            {
                using (Graphics graphics = Graphics.FromImage(red))
                    graphics.Clear(Color.Red);
                red.Save(logo, ImageFormat.Png);
            }
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs(Dialogs.File(logo)))
                {
                    window.Open(_talk);
                    window.Tab("tabProtection");
                    string code = window.CSharp;
                    // Browse stays disabled until Add watermark is checked.
                    Assert.False(window.Get<Button>("buttonWatermarkBrowse").Enabled);
                    window.Check("checkBoxWatermarkAdd", true);
                    window.Click("buttonWatermarkBrowse");
                    // Scroll sets the value and raises OnScroll, which gives the 50% label and -wt
                    // 0.5 checked below.
                    window.Scroll("trackBarWatermarkTransparency", 50);
                    window.Choose("radioButtonWatermarkPosition1");
                    window.Type("textBoxWatermarkOffsetX", "-10");
                    window.Check("checkBoxWatermarkOpenWebpage", true);
                    window.Type("textBoxWatermarkWebpage", "https://example.com/");
                    // Index 2 of the target list comes out as -wtg _parent.
                    window.Get<ComboBox>("comboBoxWatermarkTarget").SelectedIndex = 2;
                    Assert.Equal("50%", window.Text("labelWatermarkCurrentTransparency"));
                    // radioButtonWatermarkPosition1 comes out as left-top, and the offset as -wx
                    // -10.
                    Assert.EndsWith(" -wm " + logo + " -wa left-top -wx -10 -wt 0.5 -wu https://example.com/ -wtg _parent", window.CommandLine);
                    Assert.Contains("converter.Settings.Protection.Watermark.Enabled = true;", window.CSharp);

                    PictureBox preview = window.Get<PictureBox>("pictureBoxWatermark");
                    // The preview paints onto an off-screen white bitmap through a direct OnPaint
                    // call, so the check doesn't depend on the screen.
                    using (Bitmap canvas = new Bitmap(preview.Width, preview.Height))
                    {
                        using (Graphics graphics = Graphics.FromImage(canvas))
                        {
                            graphics.Clear(Color.White);
                            window.Raise(preview, "OnPaint", new PaintEventArgs(graphics, new Rectangle(Point.Empty, preview.Size)));
                        }
                        // Red at 50% over white gives R = 255 and G near 255 × 0.5 ≈ 128. The
                        // range 120–135 allows for rounding.
                        Color middle = canvas.GetPixel(preview.Width / 2, preview.Height / 2);
                        Assert.Equal(255, middle.R);
                        Assert.InRange(middle.G, 120, 135);
                    }

                    window.Click("buttonWatermarkRemove");
                    Assert.DoesNotContain(" -wm ", window.CommandLine);
                    // With the image removed and the box unchecked, the C# code matches its first
                    // state again.
                    window.Check("checkBoxWatermarkAdd", false);
                    Assert.Equal(code, window.CSharp);
                }
            });
        }

        [Fact]
        public void ASwfWatermarkIsPreviewedInTheFlashControl()
        {
            string movie = Path.Combine(Path.GetDirectoryName(_talk), "logo.swf");
            // Only a three-byte header is written. The test checks which control shows the file,
            // not playback.
            File.WriteAllText(movie, "FWS");
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs(Dialogs.File(movie)))
                {
                    // No presentation is opened in this test, and the watermark choice still
                    // works.
                    window.Tab("tabProtection");
                    window.Check("checkBoxWatermarkAdd", true);
                    window.Click("buttonWatermarkBrowse");
                    // A .swf file goes to the Flash control as its Movie, and the picture box is
                    // hidden.
                    AxShockwaveFlashObjects.AxShockwaveFlash flash = window.Get<AxShockwaveFlashObjects.AxShockwaveFlash>("axShockwaveFlashWatermark");
                    Assert.Equal(movie, flash.Movie);
                    Assert.True(flash.Visible);
                    Assert.False(window.Get<PictureBox>("pictureBoxWatermark").Visible);
                }
            });
        }

        [Fact]
        public void AChosenBackgroundColourComesOutAsRrggbb()
        {
            Ui.Run(() =>
            {
                using (Window window = new Window())
                using (Dialogs dialogs = new Dialogs(form =>
                {
                    // Finds the colour swatch by its type name and its private internalcolor
                    // field, here orange (255, 128, 0).
                    Control orange = Dialogs.All(form).First(control => control.GetType().Name == "SmallColorControl" &&
                        (Color)control.GetType().GetField("internalcolor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control) ==
                        Color.FromArgb(255, 128, 0));
                    MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0);
                    // Raises mouse down, mouse up and then click, as a real left click does,
                    // before pressing OK.
                    foreach (string method in new[] { "OnMouseDown", "OnMouseUp", "OnClick" })
                        typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(orange, new object[] { click });
                    Dialogs.Accept(form);
                }))
                {
                    window.Open(_talk);
                    window.Tab("tabAppearance");
                    // Clicking the colour panel opens the colour dialog answered above.
                    window.Raise(window.Get<Panel>("backGroundColor"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), window.Get<Panel>("backGroundColor").BackColor.ToArgb());
                    // The setting stores red in the low byte. R 0xFF, G 0x80 and B 0x00 give
                    // 0x0080FF, which is 33023 in the C# code, while the command line writes
                    // #FF8000.
                    Assert.Equal(0x0080FFu, window.Settings.Appearance.BackgroundColor);
                    Assert.Contains(" -b #FF8000", window.CommandLine);
                    Assert.Contains("converter.Settings.Appearance.BackgroundColor = 33023u;", window.CSharp);
                }
            });
        }

        [Fact]
        public void APreloaderIsChosenFromTheSdksWithItsPreview()
        {
            Ui.Run(() =>
            {
                using (Window window = new Window())
                {
                    window.Open(_talk);
                    string code = window.CSharp;
                    // The list is disabled until Add preloader is checked, and checking alone
                    // appends -pl on.
                    Assert.False(window.Get<ComboBox>("comboBoxPreloader").Enabled);
                    window.Check("checkBoxAddPreloader", true);
                    Assert.True(window.Get<ComboBox>("comboBoxPreloader").Enabled);
                    Assert.EndsWith(" -pl on", window.CommandLine);
                    // Index 2 is Circle, which adds -pn Circle and shows a 120×90 preview image.
                    window.Get<ComboBox>("comboBoxPreloader").SelectedIndex = 2;
                    Assert.EndsWith(" -pl on -pn Circle", window.CommandLine);
                    Assert.Contains("converter.Settings.Appearance.PreloaderId = \"Circle\";", window.CSharp);
                    Assert.Equal(new Size(120, 90), window.Get<PictureBox>("preloaderPreviewBox").Image.Size);
                    // Going back to index 0 and unchecking brings back the first C# code.
                    window.Get<ComboBox>("comboBoxPreloader").SelectedIndex = 0;
                    window.Check("checkBoxAddPreloader", false);
                    Assert.Equal(code, window.CSharp);
                }
            });
        }
    }
}
