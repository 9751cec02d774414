// Stand-in for the ixteNor conversion SDK (the COM server behind PresentationConverter), which
// can't be had here. It opens real .pptx files (slide count, size, title), keeps the settings
// that the project's code sets, raises the progress events while it "converts", and writes plain
// placeholder files for the outputs: it renders nothing. Licence activation always refuses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ixteNorSDK")]

namespace ixteNor {

    public delegate void _ixteNorEvents_OnStartConversionEventHandler(ConversionMode cm);
    public delegate void _ixteNorEvents_OnFinishConversionEventHandler();
    public delegate void _ixteNorEvents_OnStartCollectingDataEventHandler();
    public delegate void _ixteNorEvents_OnFinishCollectingDataEventHandler();
    public delegate void _ixteNorEvents_OnStartProcessingDataEventHandler();
    public delegate void _ixteNorEvents_OnFinishProcessingDataEventHandler();
    public delegate void _ixteNorEvents_OnStartSwfWritingEventHandler(string filePath);
    public delegate void _ixteNorEvents_OnFinishSwfWritingEventHandler();
    public delegate void _ixteNorEvents_OnSlideItemProgressChangedEventHandler(int slideItemIndex, int totalSlideItems);
    public delegate void _ixteNorEvents_OnSlideProgressChangedEventHandler(int slideIndex, int totalSlides);
    public delegate void _ixteNorEvents_OnStartProcessingVideoEventHandler();
    public delegate void _ixteNorEvents_OnVideoProgressChangedEventHandler(double progress);
    public delegate void _ixteNorEvents_OnFinishProcessingVideoEventHandler();
    public delegate void _ixteNorEvents_OnIdleEventHandler();

    /// <summary>
    /// The converter. CoClass lets code write "new PresentationConverter()", as it does with the
    /// real interop assembly.
    /// </summary>
    [ComImport, Guid("6E5C3B1A-2F0D-4C55-9A1E-7D2B8C4F0A11"), CoClass(typeof(PresentationConverterClass))]
    public interface PresentationConverter {
        void OpenPresentation(string fileName);
        void ClosePresentation();
        bool PresentationOpened { get; }
        Presentation Presentation { get; }
        Settings Settings { get; }
        string LastErrorDescription { get; }
        string LicenseName { get; set; }
        string LicenseNumber { get; set; }
        bool Activate(string licenseName, string licenseNumber);
        bool ActivateManually(string activationCode);
        bool Deactivate();
        Skins Skins { get; }
        Preloaders Preloaders { get; }
        string PreviewPath { get; }
        void GenerateFlash(string outputFolder, string fileName, OutputMode mode, string skin, string range);
        void GenerateSolidPresentation(string fileName, string skin, string range);
        void GenerateCompoundPresentation(string fileName, string skin, string range);
        void GenerateStandaloneSlides(string outputFolder, string fileNamePrefix, string range);

        event _ixteNorEvents_OnStartConversionEventHandler OnStartConversion;
        event _ixteNorEvents_OnFinishConversionEventHandler OnFinishConversion;
        event _ixteNorEvents_OnStartCollectingDataEventHandler OnStartCollectingData;
        event _ixteNorEvents_OnFinishCollectingDataEventHandler OnFinishCollectingData;
        event _ixteNorEvents_OnStartProcessingDataEventHandler OnStartProcessingData;
        event _ixteNorEvents_OnFinishProcessingDataEventHandler OnFinishProcessingData;
        event _ixteNorEvents_OnStartSwfWritingEventHandler OnStartSwfWriting;
        event _ixteNorEvents_OnFinishSwfWritingEventHandler OnFinishSwfWriting;
        event _ixteNorEvents_OnSlideItemProgressChangedEventHandler OnSlideItemProgressChanged;
        event _ixteNorEvents_OnSlideProgressChangedEventHandler OnSlideProgressChanged;
        event _ixteNorEvents_OnStartProcessingVideoEventHandler OnStartProcessingVideo;
        event _ixteNorEvents_OnVideoProgressChangedEventHandler OnVideoProgressChanged;
        event _ixteNorEvents_OnFinishProcessingVideoEventHandler OnFinishProcessingVideo;
        event _ixteNorEvents_OnIdleEventHandler OnIdle;
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class PresentationConverterClass : PresentationConverter {
        private Presentation _presentation;
        private Settings _settings = new Settings();
        private string _lastError = "";

        public PresentationConverterClass() {
            LicenseName = "";
            LicenseNumber = "";
        }

        public void OpenPresentation(string fileName) {
            ClosePresentation();
            try {
                _presentation = new Presentation(fileName);
            } catch (Exception e) {
                Fail(e.Message);
            }
        }

        public void ClosePresentation() {
            _presentation = null;
        }

        public bool PresentationOpened {
            get { return _presentation != null; }
        }

        public Presentation Presentation {
            get {
                if (_presentation == null)
                    Fail("No presentation is opened.");
                return _presentation;
            }
        }

        public Settings Settings {
            get { return _settings; }
        }

        public string LastErrorDescription {
            get { return _lastError; }
        }

        public string LicenseName { get; set; }
        public string LicenseNumber { get; set; }

        // There is no licence server behind the stand-in: every request is refused.
        public bool Activate(string licenseName, string licenseNumber) {
            _lastError = "The licence server can't be reached: activation refused.";
            return false;
        }

        public bool ActivateManually(string activationCode) {
            _lastError = "The activation code can't be checked: activation refused.";
            return false;
        }

        public bool Deactivate() {
            _lastError = "The licence server can't be reached: this copy is not activated.";
            return false;
        }

        public Skins Skins {
            get { return new Skins(DataFile()); }
        }

        public Preloaders Preloaders {
            get { return new Preloaders(DataFile()); }
        }

        /// <summary>
        /// Folder of the preloaders' preview images, one "id.png" each.
        /// </summary>
        public string PreviewPath {
            get { return Path.Combine(DataFolder, "preloaders"); }
        }

        public void GenerateFlash(string outputFolder, string fileName, OutputMode mode, string skin, string range) {
            if (mode == OutputMode.OM_SEPARATE)
                Convert(ConversionMode.CM_FLASH_SLIDES, outputFolder, fileName, range);
            else
                Convert(ConversionMode.CM_FLASH_PRESENTATION, Path.Combine(outputFolder, fileName), null, range);
        }

        public void GenerateSolidPresentation(string fileName, string skin, string range) {
            Convert(ConversionMode.CM_FLASH_PRESENTATION, fileName, null, range);
        }

        public void GenerateCompoundPresentation(string fileName, string skin, string range) {
            Convert(ConversionMode.CM_FLASH_SLIDES_WITH_PLAYER, fileName, null, range);
        }

        public void GenerateStandaloneSlides(string outputFolder, string fileNamePrefix, string range) {
            Convert(ConversionMode.CM_FLASH_SLIDES, outputFolder, fileNamePrefix, range);
        }

        public event _ixteNorEvents_OnStartConversionEventHandler OnStartConversion;
        public event _ixteNorEvents_OnFinishConversionEventHandler OnFinishConversion;
        public event _ixteNorEvents_OnStartCollectingDataEventHandler OnStartCollectingData;
        public event _ixteNorEvents_OnFinishCollectingDataEventHandler OnFinishCollectingData;
        public event _ixteNorEvents_OnStartProcessingDataEventHandler OnStartProcessingData;
        public event _ixteNorEvents_OnFinishProcessingDataEventHandler OnFinishProcessingData;
        public event _ixteNorEvents_OnStartSwfWritingEventHandler OnStartSwfWriting;
        public event _ixteNorEvents_OnFinishSwfWritingEventHandler OnFinishSwfWriting;
        public event _ixteNorEvents_OnSlideItemProgressChangedEventHandler OnSlideItemProgressChanged;
        public event _ixteNorEvents_OnSlideProgressChangedEventHandler OnSlideProgressChanged;
        public event _ixteNorEvents_OnStartProcessingVideoEventHandler OnStartProcessingVideo;
        public event _ixteNorEvents_OnVideoProgressChangedEventHandler OnVideoProgressChanged;
        public event _ixteNorEvents_OnFinishProcessingVideoEventHandler OnFinishProcessingVideo;
        public event _ixteNorEvents_OnIdleEventHandler OnIdle;

        /// <summary>
        /// Writes one placeholder file for the whole presentation, or one per slide into a folder
        /// when a file name prefix is given, raising the events in the order a conversion takes.
        /// </summary>
        private void Convert(ConversionMode mode, string output, string slidePrefix, string range) {
            Presentation presentation = Presentation;
            List<int> slides = null;
            try {
                slides = SlideRange.Parse(range, presentation.Slides.Count);
            } catch (Exception e) {
                Fail(e.Message);
            }
            if (OnStartConversion != null) OnStartConversion(mode);
            if (OnStartCollectingData != null) OnStartCollectingData();
            if (OnFinishCollectingData != null) OnFinishCollectingData();
            if (OnStartProcessingData != null) OnStartProcessingData();
            for (int i = 0; i < slides.Count; i++) {
                if (OnSlideProgressChanged != null) OnSlideProgressChanged(i, slides.Count);
                if (OnSlideItemProgressChanged != null) OnSlideItemProgressChanged(0, 1);
                if (OnIdle != null) OnIdle();
            }
            if (OnFinishProcessingData != null) OnFinishProcessingData();
            try {
                if (slidePrefix == null) {
                    WritePlaceholder(output, presentation, slides);
                } else {
                    Directory.CreateDirectory(output);
                    foreach (int slide in slides)
                        WritePlaceholder(Path.Combine(output, slidePrefix + slide + ".swf"), presentation, new List<int> { slide });
                }
            } catch (Exception e) {
                Fail(e.Message);
            }
            if (OnFinishConversion != null) OnFinishConversion();
        }

        private void WritePlaceholder(string path, Presentation presentation, List<int> slides) {
            if (OnStartSwfWriting != null) OnStartSwfWriting(path);
            string folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            StringBuilder text = new StringBuilder();
            text.AppendLine("ixteNor SDK stand-in: placeholder output, nothing rendered.");
            text.AppendLine("Source: " + presentation.FullName);
            text.AppendLine("Title: " + presentation.Title);
            text.AppendLine("Size: " + presentation.Width + " x " + presentation.Height);
            text.AppendLine("Slides: " + string.Join(",", slides));
            File.WriteAllText(path, text.ToString());
            if (OnFinishSwfWriting != null) OnFinishSwfWriting();
        }

        private void Fail(string message) {
            _lastError = message;
            throw new COMException(message);
        }

        internal static string DataFolder {
            get { return Path.GetDirectoryName(typeof(PresentationConverterClass).Assembly.Location); }
        }

        /// <summary>
        /// The skins, preloaders and default keyboard settings, from ixteNorData.xml beside the
        /// assembly.
        /// </summary>
        internal static XmlDocument DataFile() {
            XmlDocument data = new XmlDocument();
            data.Load(Path.Combine(DataFolder, "ixteNorData.xml"));
            return data;
        }
    }

    public class Skin {
        public string Name { get; set; }
        public string Id { get; set; }
        public string Alias { get; set; }
        public int SwfVersion { get; set; }
    }

    public class Skins : IEnumerable {
        private List<Skin> _skins = new List<Skin>();

        internal Skins(XmlDocument data) {
            foreach (XmlElement node in data.SelectNodes("/ixteNorData/skins/skin"))
                _skins.Add(new Skin {
                    Name = node.GetAttribute("name"),
                    Id = node.GetAttribute("id"),
                    Alias = node.GetAttribute("alias"),
                    SwfVersion = int.Parse(node.GetAttribute("swfVersion"))
                });
        }

        public IEnumerator GetEnumerator() {
            return _skins.GetEnumerator();
        }
    }

    /// <summary>
    /// The ids of the preloaders that the SDK offers.
    /// </summary>
    public class Preloaders : IEnumerable {
        private List<string> _ids = new List<string>();

        internal Preloaders(XmlDocument data) {
            foreach (XmlElement node in data.SelectNodes("/ixteNorData/preloaders/preloader"))
                _ids.Add(node.GetAttribute("id"));
        }

        public IEnumerator GetEnumerator() {
            return _ids.GetEnumerator();
        }
    }

    /// <summary>
    /// Slide ranges such as "1,3-5"; an empty range is every slide.
    /// </summary>
    internal static class SlideRange {
        internal static List<int> Parse(string range, int count) {
            List<int> slides = new List<int>();
            if (range == null || range.Trim() == "") {
                for (int i = 1; i <= count; i++)
                    slides.Add(i);
                return slides;
            }
            foreach (string part in range.Split(',')) {
                string[] bounds = part.Trim().Split('-');
                int from, to;
                if (bounds.Length > 2 || !int.TryParse(bounds[0], out from) || !int.TryParse(bounds[bounds.Length - 1], out to))
                    throw new ArgumentException("Invalid slide range: " + range);
                for (int i = Math.Max(from, 1); i <= Math.Min(to, count); i++)
                    if (!slides.Contains(i))
                        slides.Add(i);
            }
            if (slides.Count == 0)
                throw new ArgumentException("The slide range " + range + " holds no slide of the presentation.");
            slides.Sort();
            return slides;
        }
    }
}
