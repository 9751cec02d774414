/*
 * Tests SourceGenerator on its own with a converter that has opened the sample presentation. The
 * constructor fixes the order of setup: open the presentation, build the generator on the
 * converter, hand it the presentation's settings and set the minimum SWF version. Code sets the
 * language, passes the test's choices to Update and returns Code. xUnit creates a new instance for
 * each test, so converter settings changed in one test carry through the rest of that test only.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ixteNor;
using TelriZa.IxteNor.ServerDemo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules of SourceGenerator that the code tabs rest on, with a converter as iSConverter
    /// joins it.
    /// </summary>
    public class GeneratorTests
    {
        /// <summary>
        /// These fields start afresh for each test, because xUnit builds a new instance of the
        /// class per test.
        /// </summary>
        readonly string _talk = Files.Talk();
        readonly PresentationConverter _converter = new PresentationConverterClass();
        readonly SourceGenerator _generator;

        public GeneratorTests()
        {
            // The presentation must be open before the generator is built and given its settings,
            // which read _converter.Presentation.
            _converter.OpenPresentation(_talk);
            _generator = new SourceGenerator(_converter);
            _generator.SetDefaultPresentationSettings(_converter.Presentation);
            // With the minimum at 7, SwfVersion 7 writes no key and 8 writes -fv 8, as the first
            // test checks.
            _generator.MinSwfVersion = 7;
        }

        string Code(LanguageEnum language, ProcessType process = ProcessType.Conversion, Mode mode = Mode.Solid,
            string skin = "", string range = "", ThumbnailParams thumbnails = null, string dest = "out.swf")
        {
            _generator.Language = language;
            // The destination defaults to out.swf even for thumbnails, where it serves as the
            // folder that image paths are combined with.
            _generator.Update(_talk, dest, process, thumbnails ?? new ThumbnailParams(), mode, skin, range, false, false, "");
            return _generator.Code;
        }

        [Fact]
        public void OnlyChangedKeysAreWrittenAndTheSkinTheRangeAndTheVersionHaveTheirOwnRules()
        {
            string plain = "ixteNorSDK.exe conversion " + _talk + " out.swf --mode solid";
            Assert.Equal(plain, Code(LanguageEnum.CommandLine));
            // The no-skin id is written like an empty skin, so no --skin key appears.
            Assert.Equal(plain, Code(LanguageEnum.CommandLine, skin: Constants.NONE_SKIN_ID));
            Assert.Equal(plain + " --skin navpanel -r 2-3", Code(LanguageEnum.CommandLine, skin: "navpanel", range: "2-3"));
            // Standalone slides drop the skin, even one that is set.
            Assert.DoesNotContain("--skin", Code(LanguageEnum.CommandLine, mode: Mode.Standalone, skin: "navpanel"));
            Assert.Contains("converter.GenerateSolidPresentation(\"out.swf\", \"navpanel\", \"2-3\");",
                Code(LanguageEnum.CSharp, skin: "navpanel", range: "2-3"));
            _converter.Settings.SwfVersion = 8;
            _converter.Settings.LogFile = "/tmp/my log.txt";
            // A log path containing a space is quoted.
            Assert.Equal(plain + " --log \"/tmp/my log.txt\" -fv 8", Code(LanguageEnum.CommandLine));
            // Restoring the values removes their keys, so keys follow the current values and not
            // earlier changes.
            _converter.Settings.SwfVersion = 7;
            _converter.Settings.LogFile = "";
            Assert.Equal(plain, Code(LanguageEnum.CommandLine));
        }

        [Fact]
        public void DependentKeysCountOnlyWhileTheirSwitchIsOn()
        {
            Settings settings = _converter.Settings;
            settings.Protection.Watermark.Path = "logo.png";
            settings.Media.StoreAudioExternally = true;
            settings.Media.ExportAudio = false;
            settings.Appearance.PreloaderId = "Bar";
            settings.Media.JpegImageQuality = 60;
            settings.Media.ImageQuality = 60;
            settings.Navigation.Keyboard.SettingsXML = "<keyboard />";
            settings.Navigation.KeyboardEnabled = false;
            // Each dependent value is written only while its switch is on. The watermark path
            // needs Enabled, external audio needs ExportAudio, the preloader name needs
            // AddPreloader and the keyboard XML needs KeyboardEnabled, so only -ea off and -k off
            // appear. ImageQuality 60 gives -iq 60 and no -jiq.
            Assert.Equal("ixteNorSDK.exe conversion " + _talk + " out.swf --mode solid -iq 60 -giq 100 -ea off -k off", Code(LanguageEnum.CommandLine));

            settings.Protection.Watermark.Enabled = true;
            settings.Media.ExportAudio = true;
            settings.Appearance.AddPreloader = true;
            settings.Navigation.KeyboardEnabled = true;
            // ImageQuality 0 lets each image be picked as JPEG or PNG, so -jiq 60 is now written,
            // while C# omits ImageQuality = 0.
            settings.Media.ImageQuality = 0;
            string commandLine = Code(LanguageEnum.CommandLine);
            Assert.Contains(" -pl on -pn Bar ", commandLine);
            Assert.Contains(" -jiq 60 --external-audio on ", commandLine);
            Assert.Contains(" -wm logo.png", commandLine);
            string code = Code(LanguageEnum.CSharp);
            Assert.Contains("converter.Settings.Protection.Watermark.Enabled = true;", code);
            Assert.Contains("converter.Settings.Navigation.Keyboard.SettingsXML = \"<keyboard />\";", code);
            Assert.DoesNotContain("ImageQuality = 0", code);
        }

        [Fact]
        public void ThumbnailAndScanCodeFollowTheirRangeAndFormat()
        {
            ThumbnailParams png = new ThumbnailParams();
            png.Extension = "png";
            png.Quality = 60;
            // For png the quality 60 is left off the command line but is still passed to
            // SaveThumbnails.
            Assert.Equal("ixteNorSDK.exe thumbnails " + _talk + " out.swf -w 640 -h 480 -f png",
                Code(LanguageEnum.CommandLine, ProcessType.Thumbnails, thumbnails: png));
            Assert.Contains("converter.Presentation.Slides.SaveThumbnails(\"out.swf\", \"thumb\", ImageFileType.IFT_PNG, 640, 480, 60);",
                Code(LanguageEnum.CSharp, ProcessType.Thumbnails, thumbnails: png));

            ThumbnailParams jpg = new ThumbnailParams();
            jpg.Quality = 60;
            Assert.EndsWith("-w 640 -h 480 -q 60 -r 1,3", Code(LanguageEnum.CommandLine, ProcessType.Thumbnails, range: "1,3", thumbnails: jpg));
            string code = Code(LanguageEnum.CSharp, ProcessType.Thumbnails, range: "1,3", thumbnails: jpg);
            // A range makes C# save each listed slide separately; the path joins the destination
            // with prefix, number and extension.
            Assert.Contains("converter.Presentation.Slides[1].SaveImage(\"" + Path.Combine("out.swf", "thumb1.jpg") + "\", 640, 480, 60);", code);
            Assert.Contains("converter.Presentation.Slides[3].SaveImage(", code);
            Assert.DoesNotContain("Slides[2]", code);

            ThumbnailParams gif = new ThumbnailParams();
            gif.Extension = "gif";
            string pictures = Path.ChangeExtension(_talk, null);
            Files.CompileAndRun(Code(LanguageEnum.CSharp, ProcessType.Thumbnails, thumbnails: gif, dest: pictures), _talk);
            // Without a range all three slides are saved, one gif for each.
            Assert.Equal(new[] { "thumb1.gif", "thumb2.gif", "thumb3.gif" }, Directory.GetFiles(pictures).Select(Path.GetFileName).OrderBy(name => name));

            Assert.Equal("ixteNorSDK.exe scan " + _talk + " -r 2", Code(LanguageEnum.CommandLine, ProcessType.Scan, range: "2"));
            Assert.Contains("PresentationInfo presentationInfo = converter.Presentation.Scan(PresentationScanFlag.PSF_DEFAULT, \"2\");",
                Code(LanguageEnum.CSharp, ProcessType.Scan, range: "2"));
        }

        [Theory]
        [InlineData("4, 1-2", true, new[] { 1, 2, 4 })]
        [InlineData("3-1,9", true, new int[0])]
        [InlineData("2-9", true, new[] { 2, 3, 4 })]
        [InlineData("1-2-3,4", false, new[] { 4 })]
        public void SlideRangesKeepTheSlidesThatThePresentationHas(string range, bool parsed, int[] slides)
        {
            // ParseRange gets a slide count of 4. Spaces are allowed and the numbers are sorted. A
            // reversed span gives nothing, slides above 4 are dropped and 2-9 is cut to 2-4. For
            // 1-2-3,4 the result is false, yet slide 4 is still kept.
            SlidesRange slidesRange = new SlidesRange();
            Assert.Equal(parsed, slidesRange.ParseRange(range, 4));
            Assert.Equal(slides, slidesRange.SlideNumbers);
        }
    }
}
