// Stand-in for the ixteNor SDK's command-line program, ixteNorSDK.exe, which can't be had here.
// It takes the command lines that the Code Builder writes:
//   ixteNorSDK.exe conversion <source> <destination> --mode solid|compound|standalone [keys]
//   ixteNorSDK.exe thumbnails <source> <folder> [keys]
//   ixteNorSDK.exe scan <source> [keys]
// and runs them through the SDK stand-in. Every key is read; the range, skin, size, thumbnail and
// verbose keys are applied, the others change nothing in the placeholder output and are left.
using System;
using System.Collections.Generic;
using System.IO;
using ixteNor;

namespace ixteNorSDK
{
    class Program
    {
        // Keys without a value, and keys with two.
        static readonly string[] Flags = { "-z", "--zip", "--exe", "-fs", "--fullscreen", "-v", "--verbose" };
        static readonly string[] Pairs = { "-l", "--license", "-ss", "--screen-size" };

        static int Main(string[] args)
        {
            if (args.Length < 2 || Array.IndexOf(new[] { "conversion", "thumbnails", "scan" }, args[0]) < 0 ||
                (args[0] != "scan" && args.Length < 3))
            {
                Console.WriteLine("ixteNorSDK.exe conversion|thumbnails|scan <source> [<destination>] [keys]");
                return 2;
            }
            string process = args[0];
            int first = process == "scan" ? 2 : 3;
            Dictionary<string, string> keys = new Dictionary<string, string>();
            for (int i = first; i < args.Length; i++)
            {
                string key = args[i];
                if (Array.IndexOf(Flags, key) >= 0)
                    keys[key] = "";
                else if (Array.IndexOf(Pairs, key) >= 0 && i + 2 < args.Length)
                    keys[key] = args[++i] + " " + args[++i];
                else if (i + 1 < args.Length)
                    keys[key] = args[++i];
                else
                {
                    Console.WriteLine("Error: the key " + key + " has no value.");
                    return 2;
                }
            }

            PresentationConverter converter = new PresentationConverterClass();
            if (Get(keys, "-v", "--verbose") != null)
            {
                converter.OnStartConversion += delegate(ConversionMode cm) { Console.WriteLine("Conversion started"); };
                converter.OnSlideProgressChanged += delegate(int slide, int total) { Console.WriteLine("Processing slide {0} / {1}", slide + 1, total); };
                converter.OnFinishConversion += delegate() { Console.WriteLine("Conversion finished"); };
            }
            try
            {
                converter.OpenPresentation(args[1]);
                string range = Get(keys, "-r", "--range") ?? "";
                if (process == "scan")
                    Scan(converter, range);
                else if (process == "thumbnails")
                    Thumbnails(converter, args[2], keys, range);
                else
                    Convert(converter, args[2], keys, range);
                converter.ClosePresentation();
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + (converter.LastErrorDescription != "" ? converter.LastErrorDescription : e.Message));
                return 1;
            }
            return 0;
        }

        static string Get(Dictionary<string, string> keys, string key, string longKey)
        {
            if (keys.ContainsKey(key))
                return keys[key];
            return keys.ContainsKey(longKey) ? keys[longKey] : null;
        }

        static void Convert(PresentationConverter converter, string destination, Dictionary<string, string> keys, string range)
        {
            Presentation presentation = converter.Presentation;
            float width = presentation.Width, height = presentation.Height;
            string scale = Get(keys, "-s", "--scale");
            if (scale != null)
            {
                presentation.Width = (float)Math.Round(width * int.Parse(scale) / 100);
                presentation.Height = (float)Math.Round(height * int.Parse(scale) / 100);
            }
            if (Get(keys, "-w", "--width") != null)
                presentation.Width = float.Parse(Get(keys, "-w", "--width"));
            if (Get(keys, "-h", "--height") != null)
                presentation.Height = float.Parse(Get(keys, "-h", "--height"));
            converter.Settings.GenerateExe = Get(keys, "--exe", "--exe") != null;
            string skin = Get(keys, "--skin", "--skin") ?? "";
            switch (Get(keys, "--mode", "--mode"))
            {
                case "compound":
                    converter.GenerateCompoundPresentation(destination, skin, range);
                    break;
                case "standalone":
                    converter.GenerateStandaloneSlides(destination, "slide", range);
                    break;
                default:
                    converter.GenerateSolidPresentation(destination, skin, range);
                    break;
            }
        }

        static void Thumbnails(PresentationConverter converter, string folder, Dictionary<string, string> keys, string range)
        {
            int width = int.Parse(Get(keys, "-w", "--width") ?? "640");
            int height = int.Parse(Get(keys, "-h", "--height") ?? "480");
            int quality = int.Parse(Get(keys, "-q", "--quality") ?? "75");
            string format = Get(keys, "-f", "--format") ?? "jpg";
            string prefix = Get(keys, "-p", "--prefix") ?? "thumb";
            Slides slides = converter.Presentation.Slides;
            List<int> numbers = SlideRange.Parse(range, slides.Count);
            foreach (int number in numbers)
                slides[number].SaveImage(Path.Combine(folder, prefix + number + "." + format), width, height, quality);
        }

        static void Scan(PresentationConverter converter, string range)
        {
            ExternalResources resources = converter.Presentation.Scan(PresentationScanFlag.PSF_DEFAULT, range).ExternalResources;
            for (int i = 1; i <= resources.Count; i++)
                Console.WriteLine("Resource Type: {0}, Status: {1}, Path: {2}", resources[i].Type, resources[i].Status, resources[i].Path);
        }
    }
}
