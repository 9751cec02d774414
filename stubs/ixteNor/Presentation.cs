// Stand-in for the ixteNor conversion SDK: the opened presentation. It reads a real .pptx (a zip)
// for its slide count, size and title; slide images and thumbnails are blank images of the asked
// size and format.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;

namespace ixteNor {

    public enum PresentationScanFlag {
        PSF_DEFAULT = 0,
    }

    public class Presentation {
        private const double EMU_PER_POINT = 12700;
        private Slides _slides;
        // Slide number -> targets of its external relationships.
        private Dictionary<int, List<KeyValuePair<string, string>>> _externalLinks = new Dictionary<int, List<KeyValuePair<string, string>>>();

        internal Presentation(string fileName) {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Can't find the file " + fileName + ".");
            FullName = Path.GetFullPath(fileName);
            Title = "";
            XmlContentFile = "";
            BackgroundAudio = new BackgroundAudio();
            try {
                using (ZipArchive zip = ZipFile.OpenRead(fileName)) {
                    XmlDocument presentation = Read(zip, "ppt/presentation.xml");
                    XmlElement size = (XmlElement)presentation.SelectSingleNode("//*[local-name()='sldSz']");
                    Width = (float)(double.Parse(size.GetAttribute("cx")) / EMU_PER_POINT);
                    Height = (float)(double.Parse(size.GetAttribute("cy")) / EMU_PER_POINT);
                    int count = zip.Entries.Count(e => System.Text.RegularExpressions.Regex.IsMatch(e.FullName, @"^ppt/slides/slide\d+\.xml$"));
                    _slides = new Slides(count);
                    if (zip.GetEntry("docProps/core.xml") != null) {
                        XmlNode title = Read(zip, "docProps/core.xml").SelectSingleNode("//*[local-name()='title']");
                        if (title != null)
                            Title = title.InnerText;
                    }
                    for (int slide = 1; slide <= count; slide++)
                        _externalLinks[slide] = ReadExternalLinks(zip, slide);
                }
            } catch (Exception) {
                throw new InvalidDataException("The file " + fileName + " is not a PowerPoint presentation (.pptx).");
            }
        }

        internal string FullName { get; private set; }
        public string Title { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string XmlContentFile { get; set; }
        public BackgroundAudio BackgroundAudio { get; private set; }

        public Slides Slides {
            get { return _slides; }
        }

        /// <summary>
        /// Lists the external resources that the slides of the range refer to.
        /// </summary>
        public PresentationInfo Scan(PresentationScanFlag flags, string range) {
            PresentationInfo info = new PresentationInfo();
            foreach (int slide in SlideRange.Parse(range, _slides.Count))
                foreach (KeyValuePair<string, string> link in _externalLinks[slide])
                    info.ExternalResources.Add(new ExternalResource(link.Key, link.Value, Path.GetDirectoryName(FullName)));
            return info;
        }

        private static XmlDocument Read(ZipArchive zip, string entry) {
            XmlDocument document = new XmlDocument();
            using (Stream stream = zip.GetEntry(entry).Open())
                document.Load(stream);
            return document;
        }

        private static List<KeyValuePair<string, string>> ReadExternalLinks(ZipArchive zip, int slide) {
            List<KeyValuePair<string, string>> links = new List<KeyValuePair<string, string>>();
            string rels = "ppt/slides/_rels/slide" + slide + ".xml.rels";
            if (zip.GetEntry(rels) == null)
                return links;
            foreach (XmlElement relationship in Read(zip, rels).SelectNodes("//*[local-name()='Relationship']"))
                if (relationship.GetAttribute("TargetMode") == "External") {
                    string type = relationship.GetAttribute("Type");
                    links.Add(new KeyValuePair<string, string>(type.Substring(type.LastIndexOf('/') + 1), relationship.GetAttribute("Target")));
                }
            return links;
        }
    }

    public class BackgroundAudio {
        public BackgroundAudio() {
            SourceFile = "";
        }

        public string SourceFile { get; set; }
        public bool LoopAudio { get; set; }
    }

    /// <summary>
    /// The slides, numbered from 1.
    /// </summary>
    public class Slides {
        private List<Slide> _slides = new List<Slide>();

        internal Slides(int count) {
            for (int i = 1; i <= count; i++)
                _slides.Add(new Slide(i));
        }

        public int Count {
            get { return _slides.Count; }
        }

        public Slide this[int number] {
            get { return _slides[number - 1]; }
        }

        /// <summary>
        /// Saves one image per slide into the folder, named prefix + slide number.
        /// </summary>
        public void SaveThumbnails(string outputFolder, string prefix, ImageFileType type, int width, int height, int quality) {
            Directory.CreateDirectory(outputFolder);
            string extension = type.ToString().Substring("IFT_".Length).ToLowerInvariant();
            foreach (Slide slide in _slides)
                slide.SaveImage(Path.Combine(outputFolder, prefix + slide.Number + "." + extension), width, height, quality);
        }
    }

    public class Slide {
        internal Slide(int number) {
            Number = number;
        }

        internal int Number { get; private set; }

        /// <summary>
        /// Writes a blank image of the given size; the format follows the file's extension.
        /// </summary>
        public void SaveImage(string fileName, int width, int height, int quality) {
            string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
            Directory.CreateDirectory(folder);
            using (Bitmap image = new Bitmap(width, height)) {
                using (Graphics graphics = Graphics.FromImage(image))
                    graphics.Clear(Color.White);
                switch (Path.GetExtension(fileName).ToLowerInvariant()) {
                    case ".jpg":
                    case ".jpeg":
                        ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                        EncoderParameters parameters = new EncoderParameters(1);
                        parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                        image.Save(fileName, jpeg, parameters);
                        break;
                    case ".gif": image.Save(fileName, ImageFormat.Gif); break;
                    case ".bmp": image.Save(fileName, ImageFormat.Bmp); break;
                    default: image.Save(fileName, ImageFormat.Png); break;
                }
            }
        }
    }

    public class PresentationInfo {
        private ExternalResources _resources = new ExternalResources();

        public ExternalResources ExternalResources {
            get { return _resources; }
        }
    }

    /// <summary>
    /// The external resources, numbered from 1.
    /// </summary>
    public class ExternalResources {
        private List<ExternalResource> _resources = new List<ExternalResource>();

        internal void Add(ExternalResource resource) {
            _resources.Add(resource);
        }

        public int Count {
            get { return _resources.Count; }
        }

        public ExternalResource this[int number] {
            get { return _resources[number - 1]; }
        }
    }

    public class ExternalResource {
        internal ExternalResource(string type, string path, string presentationFolder) {
            Type = type;
            Path = path;
            Uri uri;
            if (Uri.TryCreate(path, UriKind.Absolute, out uri) && !uri.IsFile)
                Status = "Remote";
            else {
                string local = uri != null ? uri.LocalPath : System.IO.Path.Combine(presentationFolder, path);
                Status = File.Exists(local) ? "Found" : "Missing";
            }
        }

        public string Type { get; private set; }
        public string Status { get; private set; }
        public string Path { get; private set; }
    }
}
