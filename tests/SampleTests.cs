/*
 * Runs the sample programs in-process through their entry points, passing arguments, and checks
 * what they print and the files they write. The tests cover converting to one SWF, writing one SWF
 * per slide, listing the skins, and the usage text and errors for missing or wrong input.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class SampleTests
    {
        /// <summary>
        /// Runs a sample's Main as its user runs the program, and gives what it printed.
        /// </summary>
        static string Run(string sample, params string[] args)
        {
            // Console output goes to a StringWriter and is restored in finally, even when Main
            // throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Loads the sample by assembly name and passes args to Main as its single
                // string-array argument.
                Assembly.Load(sample).EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void SimpleConvertsThePresentationIntoOneSwf()
        {
            string talk = Files.Talk();
            string swf = Path.Combine(Path.GetDirectoryName(talk), "out", "talk.swf");
            // A successful conversion prints nothing. The out folder doesn't exist beforehand, so
            // the sample has to create it.
            Assert.Equal("", Run("01_simple", talk, swf));
            Assert.Contains("Slides: 1,2,3", File.ReadAllText(swf));
        }

        [Fact]
        public void SeparateFlashSlidesWritesOneSwfPerSlideNamedWithThePrefix()
        {
            string talk = Files.Talk();
            string folder = Path.Combine(Path.GetDirectoryName(talk), "out");
            Run("04_separate_flash_slides", talk, folder, "slide_");
            // The out folder must hold exactly these three files.
            Assert.Equal(new[] { "slide_1.swf", "slide_2.swf", "slide_3.swf" },
                Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName));
            Assert.Contains("Slides: 2", File.ReadAllText(Path.Combine(folder, "slide_2.swf")));
        }

        [Fact]
        public void ListSkinsPrintsEverySkin()
        {
            string output = Run("list_skins");
            Assert.Contains("Skin \tname: \"Navigation Panel\", id: \"navpanel\"\n\talias: \"NavigationPanel\", Flash Player Version: 7", output);
            // Splitting on the header gives one piece more than there are entries, so 4 skins are
            // expected.
            Assert.Equal(4, output.Split(new[] { "Skin \tname" }, StringSplitOptions.None).Length - 1);
        }

        [Theory]
        [InlineData("01_simple", "01_simple.exe <input Ppt> <output SWF>")]
        [InlineData("04_separate_flash_slides", "04_separate_flash_slides.exe <input Ppt> <output directory> [file name prefix]")]
        public void SamplesPrintTheirUsageAndTheSdkErrors(string sample, string usage)
        {
            string folder = Path.GetDirectoryName(Files.Talk());
            // With no arguments, each sample prints its usage line.
            Assert.Equal(usage, Run(sample).Trim());
            string missing = Path.Combine(folder, "missing.pptx");
            Assert.Equal("Error: Can't find the file " + missing + ".", Run(sample, missing, Path.Combine(folder, "out")).Trim());
            string text = Path.Combine(folder, "notes.pptx");
            File.WriteAllText(text, "not a presentation");
            Assert.Equal("Error: The file " + text + " is not a PowerPoint presentation (.pptx).",
                Run(sample, text, Path.Combine(folder, "out")).Trim());
        }
    }
}
