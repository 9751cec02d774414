// Stand-in for the ixteNor conversion SDK: the conversion settings, each holding the SDK's default
// until it is set. Nothing here changes the placeholder output.
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace ixteNor {

    public enum VideoPlayerTypeEnum {
        vptNoVideo = 0,
        vptStandard = 1,
    }

    public enum WatermarkAlignment {
        wmLeftTop = 1,
        wmCenterTop = 2,
        wmRightTop = 3,
        wmLeftMiddle = 4,
        wmCenterMiddle = 5,
        wmRightMiddle = 6,
        wmLeftBottom = 7,
        wmCenterBottom = 8,
        wmRightBottom = 9,
    }

    public enum BuiltInPluginType {
        JAVASCRIPT_CONNECTOR = 0,
        ACTIONSCRIPT3_CONNECTOR = 1,
    }

    public class Settings {
        public Settings() {
            CpuLimit = 100;
            LogFile = "";
            TemporaryFolder = "";
            SwfVersion = 7;
            Appearance = new AppearanceSettings();
            Media = new MediaSettings();
            Playback = new PlaybackSettings();
            Navigation = new NavigationSettings();
            Protection = new ProtectionSettings();
        }

        public int CpuLimit { get; set; }
        public string LogFile { get; set; }
        public string TemporaryFolder { get; set; }
        public bool ZipOutput { get; set; }
        public bool GenerateExe { get; set; }
        public bool DisablePrinting { get; set; }
        public int SwfVersion { get; set; }
        public bool PreserveCompletePresentationInfo { get; set; }
        public AppearanceSettings Appearance { get; private set; }
        public MediaSettings Media { get; private set; }
        public PlaybackSettings Playback { get; private set; }
        public NavigationSettings Navigation { get; private set; }
        public ProtectionSettings Protection { get; private set; }
    }

    public class AppearanceSettings {
        public AppearanceSettings() {
            PreloaderId = "";
            FrameRate = 30;
            ScreenWidth = 1024;
            ScreenHeight = 768;
            SmoothImages = true;
            ExportSlideBackground = true;
        }

        public bool FullScreen { get; set; }
        public bool AddPreloader { get; set; }
        public string PreloaderId { get; set; }
        public bool DisableMenu { get; set; }
        public float FrameRate { get; set; }
        /// <summary>
        /// 0x00BBGGRR.
        /// </summary>
        public uint BackgroundColor { get; set; }
        public bool OptimizeImagesForScreenResolution { get; set; }
        public int ScreenWidth { get; set; }
        public int ScreenHeight { get; set; }
        public bool SmoothImages { get; set; }
        public bool ExportSlideBackground { get; set; }
    }

    public class MediaSettings {
        public MediaSettings() {
            AudioBitrate = AudioBitrateEnum.AB_128;
            VideoBitrate = 500;
            JpegImageQuality = 85;
            GifImageQuality = 100;
            ExportAudio = true;
            ExportVideo = true;
            ExportEmbeddedFlash = true;
            VideoPlayerType = VideoPlayerTypeEnum.vptStandard;
        }

        public AudioBitrateEnum AudioBitrate { get; set; }
        /// <summary>
        /// kbit/sec.
        /// </summary>
        public int VideoBitrate { get; set; }
        /// <summary>
        /// 0 picks JPEG or PNG for each image (JPEG at JpegImageQuality), 100 keeps every image
        /// lossless (PNG), 1..99 makes every image a JPEG of that quality.
        /// </summary>
        public int ImageQuality { get; set; }
        public int JpegImageQuality { get; set; }
        /// <summary>
        /// 100 is lossless.
        /// </summary>
        public int GifImageQuality { get; set; }
        public bool ExportAudio { get; set; }
        public bool ExportVideo { get; set; }
        public bool ExportEmbeddedFlash { get; set; }
        public bool StoreAudioExternally { get; set; }
        public bool StoreVideoExternally { get; set; }
        public bool StoreFlashExternally { get; set; }
        public bool RasterizeChartsAndGraphs { get; set; }
        public bool AdvancedSmartArtProcessing { get; set; }
        public VideoPlayerTypeEnum VideoPlayerType { get; set; }
    }

    public class PlaybackSettings {
        public PlaybackSettings() {
            EnableAnimationEffects = true;
            EnableTransitionEffects = true;
            StepAdvanceTime = 2;
            ChangeSlidesAutomatically = true;
            MinimalSlideDuration = 5;
            Player = new PlayerSettings();
        }

        public bool EnableAnimationEffects { get; set; }
        public bool EnableTransitionEffects { get; set; }
        public bool LoopPresentation { get; set; }
        public bool AutoStart { get; set; }
        public bool AutomaticStepAdvance { get; set; }
        public float StepAdvanceTime { get; set; }
        public bool ChangeSlidesAutomatically { get; set; }
        public bool UseMinimalSlideDuration { get; set; }
        public float MinimalSlideDuration { get; set; }
        public PlayerSettings Player { get; private set; }
    }

    public class PlayerSettings {
        public PlayerSettings() {
            CorePlugins = new CorePlugins();
        }

        public CorePlugins CorePlugins { get; private set; }
    }

    public class CorePlugins {
        private List<BuiltInPluginType> _plugins = new List<BuiltInPluginType>();

        public void AddBuiltInPlugin(BuiltInPluginType plugin) {
            if (!_plugins.Contains(plugin))
                _plugins.Add(plugin);
        }
    }

    public class NavigationSettings {
        public NavigationSettings() {
            EnableHyperlinks = true;
            HyperlinksTarget = "_blank";
            AdvanceOnMouseClick = true;
            AdvanceType = MouseClickAdvanceType.MCAT_NEXT_STEP;
            KeyboardEnabled = true;
            Keyboard = new KeyboardSettings();
        }

        public bool EnableHyperlinks { get; set; }
        public string HyperlinksTarget { get; set; }
        public bool AdvanceOnMouseClick { get; set; }
        public MouseClickAdvanceType AdvanceType { get; set; }
        public bool KeyboardEnabled { get; set; }
        public KeyboardSettings Keyboard { get; private set; }
    }

    /// <summary>
    /// The keyboard shortcuts, kept as XML text.
    /// </summary>
    public class KeyboardSettings {
        public KeyboardSettings() {
            SettingsXML = PresentationConverterClass.DataFile().SelectSingleNode("/ixteNorData/keyboard").OuterXml;
        }

        public string SettingsXML { get; set; }

        public void Load(string fileName) {
            XmlDocument keyboard = new XmlDocument();
            keyboard.Load(fileName);
            if (keyboard.DocumentElement.Name != "keyboard")
                throw new InvalidDataException(fileName + " holds no keyboard settings.");
            SettingsXML = keyboard.DocumentElement.OuterXml;
        }

        public void Save(string fileName) {
            File.WriteAllText(fileName, SettingsXML);
        }
    }

    public class ProtectionSettings {
        public ProtectionSettings() {
            AllowDomain = "";
            RestrictedDomain = "";
            Watermark = new WatermarkSettings();
            PasswordSettings = new PasswordSettings();
        }

        public string AllowDomain { get; set; }
        public string RestrictedDomain { get; set; }
        public WatermarkSettings Watermark { get; private set; }
        public PasswordSettings PasswordSettings { get; private set; }
    }

    public class WatermarkSettings {
        public WatermarkSettings() {
            Path = "";
            Alignment = WatermarkAlignment.wmRightBottom;
            ClickURL = "";
            Target = "_blank";
        }

        public bool Enabled { get; set; }
        public string Path { get; set; }
        public WatermarkAlignment Alignment { get; set; }
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        /// <summary>
        /// 0 (opaque) to 1 (transparent).
        /// </summary>
        public float Transparency { get; set; }
        public string ClickURL { get; set; }
        public string Target { get; set; }
    }

    public class PasswordSettings {
        public PasswordSettings() {
            Password = "";
        }

        public string Password { get; set; }
    }
}
