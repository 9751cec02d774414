/*
 * Turns the settings of a presentation converter into generated code: a command line, or C# or
 * VB.NET source, that carries the settings. The constructor fills Keys with one ConversionKey per
 * KeyName. Each call to Update stores the source, destination and run options, then refreshes the
 * keys that matter for the process type. It does this by comparing CurrentConverter against a
 * freshly created DefaultConverter, DefaultPresentationSettings, DefaultThumbnailParams and
 * MinSwfVersion, and writes each key's IsDefault, Value, OriginalValue and Type. GenerateCode then
 * passes the keys to CommandLineGenerator or NETSourceGenerator according to Language, stores the
 * text in Code and raises CodeUpdated.
 */
using TelriZa.IxteNor.ServerDemo.SourceGenerators;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Text;

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// Keeps one long-lived Keys dictionary that every Update rewrites in place. A key's state
    /// after a call reflects the latest pass that touched it, so keys skipped by the current
    /// process type or branch keep values from earlier calls.
    /// </summary>
    public class SourceGenerator
    {
        #region Fields

        /// <summary>
        /// Backing delegate behind the CodeUpdated event. It stays null until a handler subscribes,
        /// which is why CodeUpdatedComplete checks it before invoking.
        /// </summary>
        private event EventHandler m_CodeUpdated;

        private LanguageEnum _language;
        /// <summary>
        /// Baseline converter; most IsDefault flags come from comparing a CurrentConverter value
        /// against the same property here.
        /// </summary>
        private ixteNor.PresentationConverter _defaultConverter;
        private ixteNor.PresentationConverter _currentConverter;
        /// <summary>
        /// Baseline for title, size, background audio and XML file. It is filled by
        /// SetDefaultPresentationSettings and compared only when a presentation is opened.
        /// </summary>
        private PresentationSettings _defaultPresentationSettings;
        private ThumbnailParams _defaultThumbnailParams;
        private CommandLineGenerator _commandLineGenerator;
        private NETSourceGenerator _netSourceGenerator;

        /// <summary>
        /// Maps every KeyName to its ConversionKey. The update methods index it directly, so a
        /// KeyName missing here makes the indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<KeyName, ConversionKey> _keys;

        /// <summary>
        /// The fields from here to _eventHandling are a snapshot of the arguments to the last
        /// Update call, and the update methods read them instead of parameters.
        /// </summary>
        private string _source;
        private string _dest;
        private Mode _outputMode;
        private ProcessType _processType;
        private ThumbnailParams _thumbParams;
        private string _skinName;
        private string _pluginsList;
        private string _range;
        private bool _verbose;
        private bool _eventHandling;
        /// <summary>
        /// Baseline for the flash_version key only; it stays 0 until MinSwfVersion is assigned.
        /// </summary>
        private int _minSwfVersion;

        /// <summary>
        /// Last generated text; null until the first Update, and left unchanged when Language
        /// matches none of the three generators.
        /// </summary>
        private string _code;
        #endregion

        #region .ctor

        /// <summary>
        /// Stores the given converter as CurrentConverter, then builds the full key table, so Keys
        /// is ready before any Update call.
        /// </summary>
        public SourceGenerator(ixteNor.PresentationConverter converter)
        {
            // Assigning null here is allowed; the CurrentConverter getter then creates a new
            // PresentationConverterClass on first read.
            CurrentConverter = converter;
            Keys = new Dictionary<KeyName, ConversionKey>();

            FillAllKeysDictionary();
        }
        #endregion

        #region Properties

        public LanguageEnum Language
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// Created lazily on first read, so a fresh PresentationConverterClass supplies the
        /// untouched settings that all comparisons use unless a caller assigns another converter.
        /// </summary>
        public ixteNor.PresentationConverter DefaultConverter
        {
            get
            {
                if (_defaultConverter == null)
                {
                    _defaultConverter = new ixteNor.PresentationConverterClass();
                }
                return _defaultConverter;
            }
            set { _defaultConverter = value; }
        }

        /// <summary>
        /// Source of every value written into the keys; like DefaultConverter it is created on
        /// demand when nothing has been assigned.
        /// </summary>
        public ixteNor.PresentationConverter CurrentConverter
        {
            get
            {
                if (_currentConverter == null)
                {
                    _currentConverter = new ixteNor.PresentationConverterClass();
                }
                return _currentConverter;
            }
            set
            {
                _currentConverter = value;
            }
        }

        /// <summary>
        /// Lazily created empty PresentationSettings. Until SetDefaultPresentationSettings runs,
        /// comparisons against it use the type's initial values.
        /// </summary>
        public PresentationSettings DefaultPresentationSettings
        {
            get
            {
                if (_defaultPresentationSettings == null)
                    _defaultPresentationSettings = new PresentationSettings();
                return _defaultPresentationSettings;
            }
            set { _defaultPresentationSettings = value; }
        }

        /// <summary>
        /// Lazily created ThumbnailParams whose Extension, Quality and Prefix are the baseline for
        /// the thumbnail keys.
        /// </summary>
        public ThumbnailParams DefaultThumbnailParams
        {
            get
            {
                if (_defaultThumbnailParams == null)
                    _defaultThumbnailParams = new ThumbnailParams();
                return _defaultThumbnailParams;
            }
            set { _defaultThumbnailParams = value; }
        }

        /// <summary>
        /// Reading this forces DefaultConverter to be created if it does not exist yet.
        /// </summary>
        private ixteNor.Settings DefaultSettings
        {
            get { return DefaultConverter.Settings; }
        }

        private ixteNor.Settings CurrentSettings
        {
            get { return CurrentConverter.Settings; }
        }

        /// <summary>
        /// Lazily created; GenerateCode uses it when Language is CommandLine.
        /// </summary>
        public CommandLineGenerator CommandLineGenerator
        {
            get
            {
                if (_commandLineGenerator == null)
                    _commandLineGenerator = new CommandLineGenerator();
                return _commandLineGenerator;
            }
            set { _commandLineGenerator = value; }
        }

        /// <summary>
        /// Lazily created. GenerateCode uses it for C# and VB.NET output, and
        /// UpdateCommonParameters reads its KeyboardSettingsFile to choose how the keys_file key is
        /// emitted.
        /// </summary>
        public NETSourceGenerator NETSourceGenerator
        {
            get
            {
                if (_netSourceGenerator == null)
                    _netSourceGenerator = new NETSourceGenerator();
                return _netSourceGenerator;
            }
            set { _netSourceGenerator = value; }
        }

        /// <summary>
        /// Replacing the dictionary through the setter drops every entry FillAllKeysDictionary
        /// created; the replacement must hold all KeyName values the update methods index.
        /// </summary>
        internal Dictionary<KeyName, ConversionKey> Keys
        {
            get { return _keys; }
            set { _keys = value; }
        }

        /// <summary>
        /// Compared against Settings.SwfVersion to decide whether the flash_version key counts as
        /// default.
        /// </summary>
        public int MinSwfVersion
        {
            get { return _minSwfVersion; }
            set { _minSwfVersion = value; }
        }

        /// <summary>
        /// Read-only result of the last GenerateCode run; handlers of CodeUpdated can read it once
        /// the event fires.
        /// </summary>
        public string Code
        {
            get { return _code; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Custom accessors forward subscriptions to m_CodeUpdated. Handlers run synchronously on
        /// the thread that calls Update.
        /// </summary>
        public event EventHandler CodeUpdated
        {
            add { m_CodeUpdated += value; }
            remove { m_CodeUpdated -= value; }
        }

        #endregion
        #region Methods
        #region Before Generate
        /// <summary>
        /// Copies title, background audio source and loop flag, width, height and XML file from
        /// CurrentConverter.Presentation into DefaultPresentationSettings. It needs a presentation
        /// loaded in CurrentConverter and should run before Update, so those keys compare against
        /// the presentation's own starting values.
        /// </summary>
        public void SetDefaultPresentationSettings(ixteNor.Presentation presentation)
        {
            DefaultPresentationSettings.Title = CurrentConverter.Presentation.Title;
            DefaultPresentationSettings.BackgroundAudioSource = CurrentConverter.Presentation.BackgroundAudio.SourceFile;
            DefaultPresentationSettings.BackgroundAudioLoop = CurrentConverter.Presentation.BackgroundAudio.LoopAudio;
            DefaultPresentationSettings.Width = CurrentConverter.Presentation.Width;
            DefaultPresentationSettings.Height = CurrentConverter.Presentation.Height;
            DefaultPresentationSettings.XmlContentFile = CurrentConverter.Presentation.XmlContentFile;
        }

        /// <summary>
        /// Stores all run options and regenerates Code in the same call. Language, MinSwfVersion
        /// and the default settings must already be set, because GenerateCode reads them
        /// immediately.
        /// </summary>
        public void Update(string source, string dest,
            ProcessType processType, ThumbnailParams thumbParams,
            Mode mode, string skinName, string range,
            bool verbose, bool eventHandling, string plugins)
        {
            _source = source;
            _dest = dest;
            if (_dest.EndsWith("\\"))
                _dest += "\\";
            _outputMode = mode;
            _processType = processType;
            _thumbParams = thumbParams;
            // For a non-standalone mode, the NONE skin id becomes an empty string; for example,
            // Solid with NONE stores "", while Standalone keeps the id unchanged. A null skinName
            // is kept as null.
            _skinName = (skinName == Constants.NONE_SKIN_ID && mode != Mode.Standalone) ? "" : skinName;
            _range = range;
            _pluginsList = plugins;
            _verbose = verbose;
            _eventHandling = eventHandling;
            // Runs generation synchronously and then raises CodeUpdated, so Code is current when
            // Update returns.
            StartGenerateCodeProcess();
        }
        #endregion

        #region Update methods

        /// <summary>
        /// Refreshes every key used for a full conversion. Each block first sets IsDefault by
        /// comparing the current value with its baseline, then calls SetValue with the text form
        /// and the raw value. The text form is what the command line uses, and the raw value is
        /// kept as OriginalValue.
        /// </summary>
        private void UpdateCommonParameters()
        {
            // The combined license key is default only when both name and number equal the
            // baseline converter's.
            Keys[KeyName.license].IsDefault =
                CurrentConverter.LicenseName == DefaultConverter.LicenseName &&
                CurrentConverter.LicenseNumber == DefaultConverter.LicenseNumber;
            // Quotes both parts into one value; a name N and number 123 give "\"N\" \"123\"".
            // OriginalValue is an empty string here, while the two separate keys below carry the
            // raw strings.
            SetValue(KeyName.license, string.Format("\"{0}\" \"{1}\"", CurrentConverter.LicenseName, CurrentConverter.LicenseNumber),
                "");

            // The separate name and number keys get an empty Value and the raw string as
            // OriginalValue.
            Keys[KeyName.license_name].IsDefault = CurrentConverter.LicenseName == DefaultConverter.LicenseName;
            SetValue(KeyName.license_name, "", CurrentConverter.LicenseName);

            Keys[KeyName.license_number].IsDefault = CurrentConverter.LicenseNumber == DefaultConverter.LicenseNumber;
            SetValue(KeyName.license_number, "", CurrentConverter.LicenseNumber);

            // DataHelpers.GetString turns the number into the text Value, and the raw CpuLimit
            // stays as OriginalValue.
            Keys[KeyName.cpu].IsDefault = CurrentConverter.Settings.CpuLimit == DefaultConverter.Settings.CpuLimit;
            SetValue(KeyName.cpu, DataHelpers.GetString(CurrentConverter.Settings.CpuLimit),
                CurrentConverter.Settings.CpuLimit);

            Keys[KeyName.log].IsDefault = CurrentConverter.Settings.LogFile == DefaultConverter.Settings.LogFile;
            SetValue(KeyName.log, CurrentConverter.Settings.LogFile,
                CurrentConverter.Settings.LogFile);

            Keys[KeyName.temp].IsDefault =
                CurrentConverter.Settings.TemporaryFolder == DefaultConverter.Settings.TemporaryFolder;
            SetValue(KeyName.temp, CurrentConverter.Settings.TemporaryFolder,
                CurrentConverter.Settings.TemporaryFolder);

            Keys[KeyName.zip].IsDefault = CurrentConverter.Settings.ZipOutput == DefaultConverter.Settings.ZipOutput;
            SetValue(KeyName.zip, "", CurrentConverter.Settings.ZipOutput);

            Keys[KeyName.exe].IsDefault = CurrentConverter.Settings.GenerateExe == DefaultConverter.Settings.GenerateExe;
            SetValue(KeyName.exe, "", CurrentConverter.Settings.GenerateExe);

            // Clears Value and OriginalValue before IsDefault and SetValue write the skin key
            // again.
            Keys[KeyName.skin].Value = "";
            Keys[KeyName.skin].OriginalValue = "";
            // Because && binds tighter than ||, the last two comparisons group together.
            // Standalone short-circuits before Trim, so a null _skinName only throws in other
            // modes. For Solid, Update has already turned NONE into "", so the empty-string test
            // catches that case too.
            Keys[KeyName.skin].IsDefault = _outputMode == Mode.Standalone || _skinName.Trim() == "" ||
                _outputMode == Mode.Solid && _skinName == Constants.NONE_SKIN_ID;
            SetValue(KeyName.skin, _skinName, _skinName);

            Keys[KeyName.fullscreen].IsDefault =
                CurrentConverter.Settings.Appearance.FullScreen == DefaultConverter.Settings.Appearance.FullScreen;
            SetValue(KeyName.fullscreen, "", CurrentConverter.Settings.Appearance.FullScreen);

            Keys[KeyName.printing].IsDefault = CurrentConverter.Settings.DisablePrinting == DefaultConverter.Settings.DisablePrinting;
            // The command-line text is inverted relative to the property: DisablePrinting true
            // gives "off", and false gives "on".
            SetValue(KeyName.printing, CurrentConverter.Settings.DisablePrinting ? "off" : "on", CurrentConverter.Settings.DisablePrinting);

            Keys[KeyName.preloader].IsDefault =
                CurrentConverter.Settings.Appearance.AddPreloader == DefaultConverter.Settings.Appearance.AddPreloader;
            SetValue(KeyName.preloader, CurrentConverter.Settings.Appearance.AddPreloader ? "on" : "off", CurrentConverter.Settings.Appearance.AddPreloader);
            // The preloader name is refreshed only when a preloader is added.
            if (CurrentConverter.Settings.Appearance.AddPreloader)
            {
                Keys[KeyName.preloader_name].IsDefault = CurrentConverter.Settings.Appearance.PreloaderId ==
                                                         DefaultConverter.Settings.Appearance.PreloaderId;
                SetValue(KeyName.preloader_name, DataHelpers.GetString(CurrentConverter.Settings.Appearance.PreloaderId),
                    CurrentConverter.Settings.Appearance.PreloaderId);
            }
            else
            {
                // With the preloader off, the name key is marked default, and its Value and
                // OriginalValue keep whatever an earlier call left.
                Keys[KeyName.preloader_name].IsDefault = true;
            }

            Keys[KeyName.menu].IsDefault =
                CurrentConverter.Settings.Appearance.DisableMenu == DefaultConverter.Settings.Appearance.DisableMenu;
            // Inverted like printing: DisableMenu true gives "off".
            SetValue(KeyName.menu, CurrentConverter.Settings.Appearance.DisableMenu ? "off" : "on", CurrentConverter.Settings.Appearance.DisableMenu);

            // An empty range string means no range was given. _range must not be null, since
            // Length is read directly.
            Keys[KeyName.range].IsDefault = _range.Length == 0;
            SetValue(KeyName.range, _range, _range);

            Keys[KeyName.framerate].IsDefault =
               CurrentConverter.Settings.Appearance.FrameRate == DefaultConverter.Settings.Appearance.FrameRate;
            SetValue(KeyName.framerate, DataHelpers.GetString(CurrentConverter.Settings.Appearance.FrameRate),
                CurrentConverter.Settings.Appearance.FrameRate);

            Keys[KeyName.bgcolor].IsDefault =
                   CurrentConverter.Settings.Appearance.BackgroundColor == DefaultConverter.Settings.Appearance.BackgroundColor;
            // HexFromColor reorders the stored color bytes, and "#" is prefixed; a stored
            // 0x00336699 becomes "#996633".
            string colorValue = string.Format("#{0}", HexFromColor(CurrentConverter.Settings.Appearance.BackgroundColor, false));
            SetValue(KeyName.bgcolor, colorValue, CurrentConverter.Settings.Appearance.BackgroundColor);

            // Title, size, background audio and XML keys are refreshed only with an opened
            // presentation; otherwise they keep their previous state.
            if (CurrentConverter.PresentationOpened)
            {
                Keys[KeyName.title].IsDefault = CurrentConverter.Presentation.Title == DefaultPresentationSettings.Title;
                SetValue(KeyName.title, DataHelpers.GetString(CurrentConverter.Presentation.Title),
                    CurrentConverter.Presentation.Title);

                Keys[KeyName.width].IsDefault = CurrentConverter.Presentation.Width == DefaultPresentationSettings.Width;
                SetValue(KeyName.width, DataHelpers.GetString(CurrentConverter.Presentation.Width),
                    CurrentConverter.Presentation.Width);

                Keys[KeyName.height].IsDefault = CurrentConverter.Presentation.Height == DefaultPresentationSettings.Height;
                SetValue(KeyName.height, DataHelpers.GetString(CurrentConverter.Presentation.Height),
                    CurrentConverter.Presentation.Height);

                // A null audio source counts as default even if the baseline source is not null.
                Keys[KeyName.background_audio].IsDefault = CurrentConverter.Presentation.BackgroundAudio.SourceFile == null ||
                    CurrentConverter.Presentation.BackgroundAudio.SourceFile == DefaultPresentationSettings.BackgroundAudioSource;
                SetValue(KeyName.background_audio, DataHelpers.GetString(CurrentConverter.Presentation.BackgroundAudio.SourceFile),
                    CurrentConverter.Presentation.BackgroundAudio.SourceFile);

                Keys[KeyName.background_audio_loop].IsDefault = CurrentConverter.Presentation.BackgroundAudio.LoopAudio ==
                                                                DefaultPresentationSettings.BackgroundAudioLoop;
                SetValue(KeyName.background_audio_loop, CurrentConverter.Presentation.BackgroundAudio.LoopAudio ? "on" : "off",
                    CurrentConverter.Presentation.BackgroundAudio.LoopAudio);

                // XmlContentFile must not be null here, because Trim is called on it. Only an
                // empty or whitespace-only path counts as default, not a comparison with the
                // baseline.
                Keys[KeyName.xml].IsDefault = CurrentConverter.Presentation.XmlContentFile.Trim().Length == 0;
                SetValue(KeyName.xml, CurrentConverter.Presentation.XmlContentFile,
                    CurrentConverter.Presentation.XmlContentFile);
            }

            // The screen-size keys count as default whenever image optimization for screen
            // resolution is off, whatever the stored width and height are.
            Keys[KeyName.screen_size].IsDefault = !CurrentConverter.Settings.Appearance.OptimizeImagesForScreenResolution;
            // Both dimensions are quoted into one value; for example, 1024 and 768 give "\"1024\"
            // \"768\"". OriginalValue is the optimization flag, not the sizes.
            SetValue(KeyName.screen_size,
                string.Format("\"{0}\" \"{1}\"", CurrentConverter.Settings.Appearance.ScreenWidth,
                CurrentConverter.Settings.Appearance.ScreenHeight),
                CurrentConverter.Settings.Appearance.OptimizeImagesForScreenResolution);

            // The width and height keys get an empty Value and carry the raw number as
            // OriginalValue.
            Keys[KeyName.screen_size_width].IsDefault = !CurrentConverter.Settings.Appearance.OptimizeImagesForScreenResolution;
            SetValue(KeyName.screen_size_width, "", CurrentConverter.Settings.Appearance.ScreenWidth);

            Keys[KeyName.screen_size_height].IsDefault = !CurrentConverter.Settings.Appearance.OptimizeImagesForScreenResolution;
            SetValue(KeyName.screen_size_height, "", CurrentConverter.Settings.Appearance.ScreenHeight);

            Keys[KeyName.image_smooth].IsDefault =
                CurrentConverter.Settings.Appearance.SmoothImages == DefaultConverter.Settings.Appearance.SmoothImages;
            SetValue(KeyName.image_smooth, CurrentConverter.Settings.Appearance.SmoothImages ? "on" : "off",
                CurrentConverter.Settings.Appearance.SmoothImages);

            // Uses MinSwfVersion as the baseline instead of the default converter's SwfVersion.
            Keys[KeyName.flash_version].IsDefault = CurrentConverter.Settings.SwfVersion == MinSwfVersion;
            SetValue(KeyName.flash_version, DataHelpers.GetString(CurrentConverter.Settings.SwfVersion),
                CurrentConverter.Settings.SwfVersion);

            Keys[KeyName.preserve_pres_info].IsDefault = CurrentConverter.Settings.PreserveCompletePresentationInfo ==
                                                         DefaultConverter.Settings.PreserveCompletePresentationInfo;
            SetValue(KeyName.preserve_pres_info, CurrentConverter.Settings.PreserveCompletePresentationInfo ? "on" : "off",
                CurrentConverter.Settings.PreserveCompletePresentationInfo);

            Keys[KeyName.audio_bitrate].IsDefault =
                CurrentConverter.Settings.Media.AudioBitrate == DefaultConverter.Settings.Media.AudioBitrate;

            // The AB_ORIGINAL member is emitted as the word "original". Any other bitrate is
            // emitted as its numeric enum value, and the type name "AudioBitrateEnum" is stored in
            // Type.
            if (CurrentConverter.Settings.Media.AudioBitrate == ixteNor.AudioBitrateEnum.AB_ORIGINAL)
            {
                SetValue(KeyName.audio_bitrate, "original", ixteNor.AudioBitrateEnum.AB_ORIGINAL, "AudioBitrateEnum");
            }
            else
            {
                SetValue(KeyName.audio_bitrate, GetEnumValue(CurrentConverter.Settings.Media.AudioBitrate),
                    CurrentConverter.Settings.Media.AudioBitrate, "AudioBitrateEnum");
            }

            Keys[KeyName.video_bitrate].IsDefault =
                CurrentConverter.Settings.Media.VideoBitrate == DefaultConverter.Settings.Media.VideoBitrate;
            // No type name is passed here, so the three-argument SetValue stores null in Type.
            SetValue(KeyName.video_bitrate, GetEnumValue(CurrentConverter.Settings.Media.VideoBitrate),
                CurrentConverter.Settings.Media.VideoBitrate);

            // Records whether the general image quality is unchanged; the JPEG and GIF rules below
            // depend on it.
            bool isQualitySame =
                CurrentConverter.Settings.Media.ImageQuality == DefaultConverter.Settings.Media.ImageQuality;

            Keys[KeyName.image_quality].IsDefault = isQualitySame;
            SetValue(KeyName.image_quality, DataHelpers.GetString(CurrentConverter.Settings.Media.ImageQuality),
                CurrentConverter.Settings.Media.ImageQuality);

            bool isSameAsGeneral = CurrentConverter.Settings.Media.JpegImageQuality == CurrentConverter.Settings.Media.ImageQuality;

            // The JPEG quality counts as default when it equals the general quality, or when both
            // general and JPEG quality equal their baselines. For example, general 70 and JPEG 70
            // is default, while general at its baseline with JPEG differing from its baseline is
            // not.
            Keys[KeyName.jpeg_image_quality].IsDefault = isSameAsGeneral ||
                (isQualitySame && CurrentConverter.Settings.Media.JpegImageQuality ==
                    DefaultConverter.Settings.Media.JpegImageQuality);
            SetValue(KeyName.jpeg_image_quality, DataHelpers.GetString(CurrentConverter.Settings.Media.JpegImageQuality),
                CurrentConverter.Settings.Media.JpegImageQuality);

            // The same variable is reused for the GIF check; it now compares GIF quality with the
            // general quality.
            isSameAsGeneral = CurrentConverter.Settings.Media.GifImageQuality == CurrentConverter.Settings.Media.ImageQuality;

            Keys[KeyName.gif_image_quality].IsDefault = isSameAsGeneral ||
                (isQualitySame &&
                    CurrentConverter.Settings.Media.GifImageQuality == DefaultConverter.Settings.Media.GifImageQuality);
            SetValue(KeyName.gif_image_quality, DataHelpers.GetString(CurrentConverter.Settings.Media.GifImageQuality),
                CurrentConverter.Settings.Media.GifImageQuality);

            Keys[KeyName.export_audio].IsDefault =
                        CurrentConverter.Settings.Media.ExportAudio == DefaultConverter.Settings.Media.ExportAudio;
            SetValue(KeyName.export_audio, CurrentConverter.Settings.Media.ExportAudio ? "on" : "off",
                     CurrentConverter.Settings.Media.ExportAudio);

            Keys[KeyName.export_video].IsDefault =
                        CurrentConverter.Settings.Media.ExportVideo == DefaultConverter.Settings.Media.ExportVideo;
            SetValue(KeyName.export_video, CurrentConverter.Settings.Media.ExportVideo ? "on" : "off",
                     CurrentConverter.Settings.Media.ExportVideo);

            Keys[KeyName.export_flash].IsDefault =
                        CurrentConverter.Settings.Media.ExportEmbeddedFlash == DefaultConverter.Settings.Media.ExportEmbeddedFlash;
            SetValue(KeyName.export_flash, CurrentConverter.Settings.Media.ExportEmbeddedFlash ? "on" : "off",
                     CurrentConverter.Settings.Media.ExportEmbeddedFlash);

            // With audio export off, the external-audio key is always default; with it on, the key
            // is default only when StoreAudioExternally matches the baseline.
            Keys[KeyName.external_audio].IsDefault =
                        !CurrentConverter.Settings.Media.ExportAudio || CurrentConverter.Settings.Media.StoreAudioExternally
                        == DefaultConverter.Settings.Media.StoreAudioExternally;
            SetValue(KeyName.external_audio, CurrentConverter.Settings.Media.StoreAudioExternally ? "on" : "off",
                     CurrentConverter.Settings.Media.ExportAudio);

            Keys[KeyName.external_video].IsDefault =
                        !CurrentConverter.Settings.Media.ExportVideo || CurrentConverter.Settings.Media.StoreVideoExternally
                        == DefaultConverter.Settings.Media.StoreVideoExternally;
            SetValue(KeyName.external_video, CurrentConverter.Settings.Media.StoreVideoExternally ? "on" : "off",
                     CurrentConverter.Settings.Media.ExportVideo);

            Keys[KeyName.external_flash].IsDefault =
                        !CurrentConverter.Settings.Media.ExportEmbeddedFlash || CurrentConverter.Settings.Media.StoreFlashExternally
                        == DefaultConverter.Settings.Media.StoreFlashExternally;
            SetValue(KeyName.external_flash, CurrentConverter.Settings.Media.StoreFlashExternally ? "on" : "off",
                     CurrentConverter.Settings.Media.ExportEmbeddedFlash);

            // Counts as default whenever rasterizing is off, so only an enabled value that differs
            // from the baseline marks the key as set.
            Keys[KeyName.rasterize_charts].IsDefault =
                        !CurrentConverter.Settings.Media.RasterizeChartsAndGraphs ||
                         CurrentConverter.Settings.Media.RasterizeChartsAndGraphs ==
                         DefaultConverter.Settings.Media.RasterizeChartsAndGraphs;
            SetValue(KeyName.rasterize_charts, CurrentConverter.Settings.Media.RasterizeChartsAndGraphs ? "on" : "off",
                     CurrentConverter.Settings.Media.RasterizeChartsAndGraphs);

            Keys[KeyName.smartart_processing].IsDefault =
                        !CurrentConverter.Settings.Media.AdvancedSmartArtProcessing ||
                         CurrentConverter.Settings.Media.AdvancedSmartArtProcessing ==
                         DefaultConverter.Settings.Media.AdvancedSmartArtProcessing;
            SetValue(KeyName.smartart_processing, CurrentConverter.Settings.Media.AdvancedSmartArtProcessing ? "on" : "off",
                     CurrentConverter.Settings.Media.AdvancedSmartArtProcessing);

            Keys[KeyName.video_player].IsDefault =
                CurrentConverter.Settings.Media.VideoPlayerType == DefaultConverter.Settings.Media.VideoPlayerType;
            // The player type becomes "none" or "standard", or "" for any other member, and Type
            // is set to "VideoPlayerTypeEnum".
            SetValue(KeyName.video_player, GetVideoPlayerTypeString(CurrentConverter.Settings.Media.VideoPlayerType),
                CurrentConverter.Settings.Media.VideoPlayerType, "VideoPlayerTypeEnum");

            Keys[KeyName.shape_animations].IsDefault =
                CurrentConverter.Settings.Playback.EnableAnimationEffects ==
                DefaultConverter.Settings.Playback.EnableAnimationEffects;
            SetValue(KeyName.shape_animations, CurrentConverter.Settings.Playback.EnableAnimationEffects ? "on" : "off",
                CurrentConverter.Settings.Playback.EnableAnimationEffects);

            Keys[KeyName.transition_effects].IsDefault =
                CurrentConverter.Settings.Playback.EnableTransitionEffects ==
                DefaultConverter.Settings.Playback.EnableTransitionEffects;
            SetValue(KeyName.transition_effects, CurrentConverter.Settings.Playback.EnableTransitionEffects ? "on" : "off",
                CurrentConverter.Settings.Playback.EnableTransitionEffects);

            Keys[KeyName.loop_presentation].IsDefault =
                CurrentConverter.Settings.Playback.LoopPresentation == DefaultConverter.Settings.Playback.LoopPresentation;
            SetValue(KeyName.loop_presentation, CurrentConverter.Settings.Playback.LoopPresentation ? "on" : "off",
                CurrentConverter.Settings.Playback.LoopPresentation);

            Keys[KeyName.enable_hyperlinks].IsDefault =
                CurrentConverter.Settings.Navigation.EnableHyperlinks ==
                DefaultConverter.Settings.Navigation.EnableHyperlinks;
            SetValue(KeyName.enable_hyperlinks, CurrentConverter.Settings.Navigation.EnableHyperlinks ? "on" : "off",
                CurrentConverter.Settings.Navigation.EnableHyperlinks);

            // When hyperlinks are disabled, the target is treated as default regardless of its
            // value.
            Keys[KeyName.hyperlinks_target].IsDefault = !CurrentConverter.Settings.Navigation.EnableHyperlinks ||
                CurrentConverter.Settings.Navigation.HyperlinksTarget == DefaultConverter.Settings.Navigation.HyperlinksTarget;
            SetValue(KeyName.hyperlinks_target, CurrentConverter.Settings.Navigation.HyperlinksTarget,
                CurrentConverter.Settings.Navigation.HyperlinksTarget);

            Keys[KeyName.advance_on_click].IsDefault =
                CurrentConverter.Settings.Navigation.AdvanceOnMouseClick == DefaultConverter.Settings.Navigation.AdvanceOnMouseClick;
            SetValue(KeyName.advance_on_click, CurrentConverter.Settings.Navigation.AdvanceOnMouseClick ? "on" : "off",
                CurrentConverter.Settings.Navigation.AdvanceOnMouseClick);

            Keys[KeyName.click_advance_type].IsDefault =
                CurrentConverter.Settings.Navigation.AdvanceType == DefaultConverter.Settings.Navigation.AdvanceType;
            // The advance type becomes "slide" or "step", or "" for other members, and Type is set
            // to "MouseClickAdvanceType".
            SetValue(KeyName.click_advance_type, GetAdvanceTypeString(CurrentConverter.Settings.Navigation.AdvanceType),
                CurrentConverter.Settings.Navigation.AdvanceType, "MouseClickAdvanceType");

            Keys[KeyName.enable_keyboard_navigation].IsDefault =
                CurrentConverter.Settings.Navigation.KeyboardEnabled == DefaultConverter.Settings.Navigation.KeyboardEnabled;
            SetValue(KeyName.enable_keyboard_navigation, CurrentConverter.Settings.Navigation.KeyboardEnabled ? "on" : "off",
                CurrentConverter.Settings.Navigation.KeyboardEnabled);

            Keys[KeyName.auto_start].IsDefault =
                CurrentConverter.Settings.Playback.AutoStart == DefaultConverter.Settings.Playback.AutoStart;
            SetValue(KeyName.auto_start, CurrentConverter.Settings.Playback.AutoStart ? "on" : "off",
                CurrentConverter.Settings.Playback.AutoStart);

            Keys[KeyName.auto_step_advance].IsDefault =
                CurrentConverter.Settings.Playback.AutomaticStepAdvance == DefaultConverter.Settings.Playback.AutomaticStepAdvance;
            SetValue(KeyName.auto_step_advance, CurrentConverter.Settings.Playback.AutomaticStepAdvance ? "on" : "off",
                CurrentConverter.Settings.Playback.AutomaticStepAdvance);

            Keys[KeyName.step_advance_time].IsDefault =
                CurrentConverter.Settings.Playback.StepAdvanceTime == DefaultConverter.Settings.Playback.StepAdvanceTime;
            // ToString follows the current culture, so a comma decimal separator is swapped for a
            // dot; 1,5 becomes "1.5".
            SetValue(KeyName.step_advance_time,
                CurrentConverter.Settings.Playback.StepAdvanceTime.ToString().Replace(",", "."),
                CurrentConverter.Settings.Playback.StepAdvanceTime);

            Keys[KeyName.slide_change_auto].IsDefault =
                CurrentConverter.Settings.Playback.ChangeSlidesAutomatically == DefaultConverter.Settings.Playback.ChangeSlidesAutomatically;
            SetValue(KeyName.slide_change_auto,
                CurrentConverter.Settings.Playback.ChangeSlidesAutomatically ? "on" : "off",
                CurrentConverter.Settings.Playback.ChangeSlidesAutomatically);

            Keys[KeyName.slide_use_min_time].IsDefault =
                CurrentConverter.Settings.Playback.UseMinimalSlideDuration ==
                DefaultConverter.Settings.Playback.UseMinimalSlideDuration;
            SetValue(KeyName.slide_use_min_time, CurrentConverter.Settings.Playback.UseMinimalSlideDuration ? "on" : "off",
                CurrentConverter.Settings.Playback.UseMinimalSlideDuration);

            Keys[KeyName.slide_min_time].IsDefault =
                CurrentConverter.Settings.Playback.UseMinimalSlideDuration ==
                DefaultConverter.Settings.Playback.UseMinimalSlideDuration;
            SetValue(KeyName.slide_min_time,
                CurrentConverter.Settings.Playback.MinimalSlideDuration.ToString().Replace(",", "."),
                CurrentConverter.Settings.Playback.MinimalSlideDuration);

            // Verbose and event handling carry no value; only IsDefault, taken from the flags
            // passed to Update, decides whether they appear.
            Keys[KeyName.verbose].IsDefault = !_verbose;
            SetValue(KeyName.verbose, "", "");

            Keys[KeyName.event_handling].IsDefault = !_eventHandling;
            SetValue(KeyName.event_handling, "", "");

            // Only the exact empty string counts as default; a null plugin list is treated as set.
            Keys[KeyName.core_plugins].IsDefault = _pluginsList == "";
            SetValue(KeyName.core_plugins, _pluginsList, "");

            Keys[KeyName.export_slide_background].IsDefault =
                CurrentConverter.Settings.Appearance.ExportSlideBackground ==
                DefaultConverter.Settings.Appearance.ExportSlideBackground;
            SetValue(KeyName.export_slide_background,
                CurrentConverter.Settings.Appearance.ExportSlideBackground ? "on" : "off",
                CurrentConverter.Settings.Appearance.ExportSlideBackground);

            // With the watermark disabled, every watermark detail key below is forced to default,
            // and only wm_enabled compares with the baseline.
            bool isWatermarkDefault = !CurrentConverter.Settings.Protection.Watermark.Enabled;

            Keys[KeyName.wm_enabled].IsDefault = CurrentConverter.Settings.Protection.Watermark.Enabled ==
                                                 DefaultConverter.Settings.Protection.Watermark.Enabled;
            SetValue(KeyName.wm_enabled, "", CurrentConverter.Settings.Protection.Watermark.Enabled);

            Keys[KeyName.wm_path].IsDefault = isWatermarkDefault ||
                CurrentConverter.Settings.Protection.Watermark.Path == DefaultConverter.Settings.Protection.Watermark.Path;
            SetValue(KeyName.wm_path, CurrentConverter.Settings.Protection.Watermark.Path,
                CurrentConverter.Settings.Protection.Watermark.Path);

            Keys[KeyName.wm_alignment].IsDefault = isWatermarkDefault ||
                CurrentConverter.Settings.Protection.Watermark.Alignment == DefaultConverter.Settings.Protection.Watermark.Alignment;
            SetValue(KeyName.wm_alignment, GetWatermarkAlignmentString(CurrentConverter.Settings.Protection.Watermark.Alignment), 
                CurrentConverter.Settings.Protection.Watermark.Alignment, "WatermarkAlignment");

            Keys[KeyName.wm_offsetx].IsDefault = isWatermarkDefault ||
                CurrentConverter.Settings.Protection.Watermark.OffsetX == DefaultConverter.Settings.Protection.Watermark.OffsetX;
            SetValue(KeyName.wm_offsetx, DataHelpers.GetString(CurrentConverter.Settings.Protection.Watermark.OffsetX),
                CurrentConverter.Settings.Protection.Watermark.OffsetX);

            Keys[KeyName.wm_offsety].IsDefault = isWatermarkDefault ||
                CurrentConverter.Settings.Protection.Watermark.OffsetY == DefaultConverter.Settings.Protection.Watermark.OffsetY;
            SetValue(KeyName.wm_offsety, DataHelpers.GetString(CurrentConverter.Settings.Protection.Watermark.OffsetY),
                CurrentConverter.Settings.Protection.Watermark.OffsetY);

            Keys[KeyName.wm_transparency].IsDefault = isWatermarkDefault ||
                CurrentConverter.Settings.Protection.Watermark.Transparency == DefaultConverter.Settings.Protection.Watermark.Transparency;
            // Transparency goes through the same comma-to-dot swap as the time values, so a
            // culture-formatted 0,5 becomes "0.5".
            SetValue(KeyName.wm_transparency,
                DataHelpers.GetString(CurrentConverter.Settings.Protection.Watermark.Transparency).Replace(",", "."),
                CurrentConverter.Settings.Protection.Watermark.Transparency);

            Keys[KeyName.wm_url].IsDefault = isWatermarkDefault ||
                CurrentConverter.Settings.Protection.Watermark.ClickURL == DefaultConverter.Settings.Protection.Watermark.ClickURL;
            SetValue(KeyName.wm_url, CurrentConverter.Settings.Protection.Watermark.ClickURL,
                CurrentConverter.Settings.Protection.Watermark.ClickURL);

            Keys[KeyName.wm_target].IsDefault = isWatermarkDefault ||
                CurrentConverter.Settings.Protection.Watermark.Target == DefaultConverter.Settings.Protection.Watermark.Target;
            SetValue(KeyName.wm_target, CurrentConverter.Settings.Protection.Watermark.Target,
                CurrentConverter.Settings.Protection.Watermark.Target);

            // The password is compared as plain string equality against the baseline and placed
            // unchanged in both Value and OriginalValue.
            Keys[KeyName.pass].IsDefault = CurrentConverter.Settings.Protection.PasswordSettings.Password ==
                DefaultConverter.Settings.Protection.PasswordSettings.Password;
            SetValue(KeyName.pass, CurrentConverter.Settings.Protection.PasswordSettings.Password,
                CurrentConverter.Settings.Protection.PasswordSettings.Password);

            Keys[KeyName.allowed_domain].IsDefault = CurrentConverter.Settings.Protection.AllowDomain ==
                DefaultConverter.Settings.Protection.AllowDomain;
            SetValue(KeyName.allowed_domain, CurrentConverter.Settings.Protection.AllowDomain,
                CurrentConverter.Settings.Protection.AllowDomain);

            Keys[KeyName.restricted_domain].IsDefault = CurrentConverter.Settings.Protection.RestrictedDomain ==
                DefaultConverter.Settings.Protection.RestrictedDomain;
            SetValue(KeyName.restricted_domain, CurrentConverter.Settings.Protection.RestrictedDomain,
                CurrentConverter.Settings.Protection.RestrictedDomain);
            
            // Without a keyboard settings file, the key is retargeted to the SettingsXML property
            // with the XML itself as OriginalValue. With a file, it is retargeted to the Load
            // property with the path as both Value and OriginalValue. Both branches set
            // PropertyName and SourceTarget, so a previous call's choice never carries over.
            if (NETSourceGenerator.KeyboardSettingsFile == "")
            {
                string value = CurrentConverter.Settings.Navigation.Keyboard.SettingsXML;
                // CR and LF characters are removed, so the XML is passed on as a single line.
                value = value.Replace("\r", "");
                value = value.Replace("\n", "");
                Keys[KeyName.keys_file].PropertyName = "Settings.Navigation.Keyboard.SettingsXML";
                Keys[KeyName.keys_file].SourceTarget = Source.NetSource;
                SetValue(KeyName.keys_file, "", value);
            }
            else
            {
                Keys[KeyName.keys_file].PropertyName = "Settings.Navigation.Keyboard.Load";
                Keys[KeyName.keys_file].SourceTarget = Source.NetFile;
                SetValue(KeyName.keys_file, NETSourceGenerator.KeyboardSettingsFile, 
                    NETSourceGenerator.KeyboardSettingsFile);
            }
            // IsDefault is set after the branch. It is true when keyboard navigation is off or
            // when the XML equals the baseline XML, even if a settings file path is set.
            Keys[KeyName.keys_file].IsDefault = !CurrentConverter.Settings.Navigation.KeyboardEnabled ||
                                                CurrentConverter.Settings.Navigation.Keyboard.SettingsXML ==
                                                DefaultConverter.Settings.Navigation.Keyboard.SettingsXML;
        }
        /// <summary>
        /// Used for the Thumbnails process type instead of the common keys; reads the
        /// ThumbnailParams passed to Update, which must not be null.
        /// </summary>
        private void UpdateThumbnailsParameters()
        {
            // Width and height are always marked non-default, so they are always emitted.
            Keys[KeyName.thumb_width].IsDefault = false;
            SetValue(KeyName.thumb_width, DataHelpers.GetString(_thumbParams.Width), _thumbParams.Width);

            Keys[KeyName.thumb_height].IsDefault = false;
            SetValue(KeyName.thumb_height, DataHelpers.GetString(_thumbParams.Height), _thumbParams.Height);

            // Format and prefix compare with a freshly created ThumbnailParams; quality below does
            // so only for the JPG extension.
            Keys[KeyName.thumb_format].IsDefault = _thumbParams.Extension == DefaultThumbnailParams.Extension;
            SetValue(KeyName.thumb_format, _thumbParams.Extension,
                _thumbParams.Extension);

            // For any extension other than the JPG constant, quality is treated as default; for
            // JPG it is default only when it matches the baseline quality.
            Keys[KeyName.thumb_quality].IsDefault = _thumbParams.Extension != Constants.Extensions.JPG ||
                (DefaultThumbnailParams.Quality == _thumbParams.Quality);
            SetValue(KeyName.thumb_quality, DataHelpers.GetString(_thumbParams.Quality), _thumbParams.Quality);

            Keys[KeyName.thumb_prefix].IsDefault = _thumbParams.Prefix == DefaultThumbnailParams.Prefix;
            SetValue(KeyName.thumb_prefix, _thumbParams.Prefix, _thumbParams.Prefix);

            // Empty range means default, as for the common range key.
            Keys[KeyName.thumb_range].IsDefault = _range.Length == 0;
            SetValue(KeyName.thumb_range, _range, _range);
        }

        /// <summary>
        /// The Scan process type refreshes only its range key; _range must be non-null.
        /// </summary>
        private void UpdateScanParameters()
        {
            Keys[KeyName.scan_range].IsDefault = _range.Length == 0;
            SetValue(KeyName.scan_range, _range, _range);
        }

        /// <summary>
        /// Maps the next-slide member to "slide" and the next-step member to "step"; any other
        /// value yields an empty string.
        /// </summary>
        private string GetAdvanceTypeString(ixteNor.MouseClickAdvanceType mouseClickAdvanceType)
        {
            string advanceType = "";
            switch (mouseClickAdvanceType)
            {
                case ixteNor.MouseClickAdvanceType.MCAT_NEXT_SLIDE:
                    advanceType = "slide";
                    break;
                case ixteNor.MouseClickAdvanceType.MCAT_NEXT_STEP:
                    advanceType = "step";
                    break;
            }
            return advanceType;
        }

        /// <summary>
        /// Maps vptNoVideo to "none" and vptStandard to "standard"; other members yield an empty
        /// string.
        /// </summary>
        private string GetVideoPlayerTypeString(ixteNor.VideoPlayerTypeEnum videoPlayerType)
        {
            string result = "";
            switch (videoPlayerType)
            {
                case ixteNor.VideoPlayerTypeEnum.vptNoVideo:
                    result = "none";
                    break;
                case ixteNor.VideoPlayerTypeEnum.vptStandard:
                    result = "standard";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Converts an enum value to its integer text form through DataHelpers.GetInt and then
        /// DataHelpers.GetString.
        /// </summary>
        private string GetEnumValue(object value)
        {
            return DataHelpers.GetString(DataHelpers.GetInt(value));
        }

        /// <summary>
        /// Swaps the low and third bytes of the stored color and keeps the middle byte. For
        /// 0x00336699: 0x99 moves up to 0x990000, 0x66 stays as 0x006600, and 0x33 moves down,
        /// giving 0x996633. Any bits above the third byte are dropped by the shifts and masks.
        /// </summary>
        private string HexFromColor(uint value, bool alpha)
        {
            uint color = 0;
            color += ((value & 0xFF) << 16);
            color += (((value >> 8) & 0xFF) << 8);
            color += ((value >> 16) & 0xFF);
            // Conversion.Hex gives uppercase hex without leading zeros, so padding restores fixed
            // width. For example, 0x000001 becomes "1" and then "000001", or "00000001" when alpha
            // is true.
            string str = Conversion.Hex(alpha ? color : color & 0xFFFFFF);
            return str.PadLeft(alpha ? 8 : 6, '0');

        }

        /// <summary>
        /// Writes Value and OriginalValue and clears Type to null. Callers set IsDefault
        /// separately, before the call.
        /// </summary>
        private void SetValue(KeyName keyName, string value, object originalValue)
        {
            SetValue(keyName, value, originalValue, null);
        }
        /// <summary>
        /// Overwrites all three fields of the existing key; the key must already exist in Keys.
        /// </summary>
        private void SetValue(KeyName keyName, string value, object originalValue, string type)
        {
            Keys[keyName].Value = value;
            Keys[keyName].OriginalValue = originalValue;

            Keys[keyName].Type = type;
        }

        /// <summary>
        /// With T limited to reference types, == here compares references, not contents. A string
        /// current value is copied through ToString, and anything else goes through
        /// DataHelpers.GetString; OriginalValue and Type are left unchanged.
        /// </summary>
        private void CompareParameterWithDefault<T>(KeyName keyName, T defValue, T curValue) where T : class
        {
            Keys[keyName].IsDefault = defValue == curValue;
            if (curValue is string)
            {
                Keys[keyName].Value = curValue.ToString();
                return;
            }
            Keys[keyName].Value = DataHelpers.GetString(curValue);
        }
        #endregion

        
        private delegate void TaskDelegate();
        /// <summary>
        /// Runs GenerateCode and then raises CodeUpdated on the same thread. The null argument
        /// fills the IAsyncResult parameter of CodeUpdatedComplete.
        /// </summary>
        private void StartGenerateCodeProcess()
        {
            GenerateCode();
            CodeUpdatedComplete(null);
        }

        /// <summary>
        /// Raises CodeUpdated with empty arguments when at least one handler is attached; the
        /// parameter is ignored.
        /// </summary>
        private void CodeUpdatedComplete(IAsyncResult ar)
        {
            if (m_CodeUpdated != null)
            {
                m_CodeUpdated(this, EventArgs.Empty);
            }
        }
       
        /// <summary>
        /// Chooses which keys to refresh from the process type: Scan and Thumbnails each refresh
        /// only their own keys, and any other type refreshes the common set. It then produces the
        /// text for the selected language.
        /// </summary>
        private void GenerateCode()
        {
            if (_processType == ProcessType.Scan)
                UpdateScanParameters();
            else if (_processType == ProcessType.Thumbnails)
                UpdateThumbnailsParameters();
            else
            {
                UpdateCommonParameters();
            }

            // Keys are passed whole, so each generator sees every key, including those not
            // refreshed in this run.
            switch (Language)
            {
                case LanguageEnum.CommandLine:
                    _code = CommandLineGenerator.Generate(Keys, _source, _dest, _processType, _outputMode);
                    break;
                case LanguageEnum.CSharp:
                    // The .NET generators also get the slide count, read from
                    // CurrentConverter.Presentation, plus the event-handling flag and plugin list.
                    _code = NETSourceGenerator.GenerateCSharp(Keys, _source, _dest, _processType, _outputMode, 
                        CurrentConverter.Presentation.Slides.Count, _eventHandling, _pluginsList);
                    break;
                case LanguageEnum.VBNet:
                    _code = NETSourceGenerator.GenerateVBNet(Keys, _source, _dest, _processType, _outputMode,
                        CurrentConverter.Presentation.Slides.Count, _eventHandling, _pluginsList);
                    break;
            }
        }
        #endregion
        #region Keys
        /// <summary>
        /// Creates one ConversionKey for every KeyName the class uses. Each entry holds a short
        /// name, a long name, a dotted property path matching what UpdateCommonParameters reads, a
        /// Source value, a description and, for thumbnail and scan keys, a KeyOwner. Indexer
        /// assignment means a repeated KeyName would silently replace the earlier entry.
        /// </summary>
        private void FillAllKeysDictionary()
        {
            // The license, skin, range, scale and verbose keys have an empty or placeholder
            // property path and use Source.CommandLine.
            Keys[KeyName.license] = new ConversionKey("l", "license", "", Source.CommandLine, "Registration info");
            // Keys with empty short and long names exist only for the .NET source and are never
            // given a command-line name.
            Keys[KeyName.license_name] = new ConversionKey("", "", "LicenseName", Source.NetSource, "Registration info");
            Keys[KeyName.license_number] = new ConversionKey("", "", "LicenseNumber", Source.NetSource, "Registration info");
            Keys[KeyName.cpu] = new ConversionKey("", "cpu", "Settings.CpuLimit", Source.NetFile, "Maximum CPU usage");
            Keys[KeyName.log] = new ConversionKey("", "log", "Settings.LogFile", Source.NetFile, "");
            Keys[KeyName.temp] = new ConversionKey("", "temp", "Settings.TemporaryFolder", Source.NetFile, "Folder for temporary files");
            Keys[KeyName.zip] = new ConversionKey("z", "zip", "Settings.ZipOutput", Source.NetFile, "Zip resulted presentation");
            Keys[KeyName.exe] = new ConversionKey("", "exe", "Settings.GenerateExe", Source.NetFile, "Generate EXE File");
            Keys[KeyName.skin] = new ConversionKey("", "skin", "", Source.CommandLine, "");
            Keys[KeyName.fullscreen] = new ConversionKey("fs", "fullscreen", "Settings.Appearance.FullScreen", Source.NetFile, "");
            Keys[KeyName.printing] = new ConversionKey("p", "printing", "Settings.DisablePrinting", Source.NetFile,
                "Enable or disable printing of the generated presentation");
            Keys[KeyName.preloader] = new ConversionKey("pl", "preloader", "Settings.Appearance.AddPreloader", Source.NetFile, "Add preloader");
            Keys[KeyName.preloader_name] = new ConversionKey("pn", "preloader-name", "Settings.Appearance.PreloaderId", Source.NetFile,
                "Specifies preloader's name");
            Keys[KeyName.menu] = new ConversionKey("m", "menu", "Settings.Appearance.DisableMenu", Source.NetFile, "Enable right-click Flash Player menu");
            Keys[KeyName.range] = new ConversionKey("r", "range", "", Source.CommandLine, "Specifies slide indices to be processed");
            Keys[KeyName.framerate] = new ConversionKey("f", "framerate", "Settings.Appearance.FrameRate", Source.NetFile, "Number of frames per second");
            Keys[KeyName.bgcolor] = new ConversionKey("b", "bgcolor", "Settings.Appearance.BackgroundColor", Source.NetFile,
                "Background color in RRGGBB format");
            Keys[KeyName.title] = new ConversionKey("", "", "Presentation.Title", Source.NetSource, "Presentation title");
            Keys[KeyName.width] = new ConversionKey("w", "width", "Presentation.Width", Source.NetFile, "Presentation width");
            Keys[KeyName.height] = new ConversionKey("h", "height", "Presentation.Height", Source.NetFile, "Presentation height");
            Keys[KeyName.scale] = new ConversionKey("s", "scale", "<percentage>", Source.CommandLine,
                "Presentation scale. Cannot be used together with width and height");
            Keys[KeyName.screen_size] = new ConversionKey("ss", "screen-size", "Settings.Appearance.OptimizeImagesForScreenResolution",
                Source.NetFile, "Optimize images for screen with given width and height");
            Keys[KeyName.screen_size_width] = new ConversionKey("", "", "Settings.Appearance.ScreenWidth", Source.NetSource,
                "Optimize images for screen with given width and height");
            Keys[KeyName.screen_size_height] = new ConversionKey("", "", "Settings.Appearance.ScreenHeight", Source.NetSource,
                "Optimize images for screen with given width and height");
            Keys[KeyName.image_smooth] = new ConversionKey("is", "image_smooth", "Settings.Appearance.SmoothImages", Source.NetFile,
                "Enable or disable images smoothing");
            Keys[KeyName.flash_version] = new ConversionKey("fv", "flash-version", "Settings.SwfVersion", Source.NetFile,
                "Specifies Flash Player version (7, 8 or 9)");
            Keys[KeyName.preserve_pres_info] = new ConversionKey("i", "preserve-complete-info", "Settings.PreserveCompletePresentationInfo",
                Source.NetFile, "Enable or disable complete presentation information preserving");
            Keys[KeyName.audio_bitrate] = new ConversionKey("ab", "audio-bitrate", "Settings.Media.AudioBitrate", Source.NetFile, "");
            Keys[KeyName.video_bitrate] = new ConversionKey("vb", "video-bitrate", "Settings.Media.VideoBitrate", Source.NetFile, "");
            Keys[KeyName.image_quality] = new ConversionKey("iq", "image-quality", "Settings.Media.ImageQuality", Source.NetFile, "");
            Keys[KeyName.jpeg_image_quality] = new ConversionKey("jiq", "jpeg-image-quality", "Settings.Media.JpegImageQuality", Source.NetFile,
                "");
            Keys[KeyName.gif_image_quality] = new ConversionKey("giq", "jpeg-image-quality", "Settings.Media.GifImageQuality", Source.NetFile, "");
            Keys[KeyName.export_audio] = new ConversionKey("ea", "export-audio", "Settings.Media.ExportAudio", Source.NetFile,
                "");
            Keys[KeyName.export_video] = new ConversionKey("ev", "export-video", "Settings.Media.ExportVideo", Source.NetFile,
                "");
            Keys[KeyName.export_flash] = new ConversionKey("ef", "export-flash", "Settings.Media.ExportEmbeddedFlash",
                Source.NetFile, "");
            Keys[KeyName.external_audio] = new ConversionKey("", "external-audio", "Settings.Media.StoreAudioExternally", Source.NetFile,
                "");
            Keys[KeyName.external_video] = new ConversionKey("", "external-video", "Settings.Media.StoreVideoExternally",
                Source.NetFile, "");
            Keys[KeyName.external_flash] = new ConversionKey("", "external-flash", "Settings.Media.StoreFlashExternally",
                Source.NetFile, "");
            Keys[KeyName.rasterize_charts] = new ConversionKey("rc", "rasterize-charts-and-graphs", "Settings.Media.RasterizeChartsAndGraphs",
                Source.NetFile, "");
            Keys[KeyName.smartart_processing] = new ConversionKey("", "advanced-smart-art-processing", "Settings.Media.AdvancedSmartArtProcessing",
                Source.NetFile, "");
            Keys[KeyName.video_player] = new ConversionKey("vp", "video-player", "Settings.Media.VideoPlayerType",
                Source.NetFile, "");
            Keys[KeyName.shape_animations] = new ConversionKey("a", "shape-animations", "Settings.Playback.EnableAnimationEffects ",
                    Source.NetFile, "");
            Keys[KeyName.transition_effects] = new ConversionKey("t", "transition-effects", "Settings.Playback.EnableTransitionEffects",
                Source.NetFile, "");
            Keys[KeyName.loop_presentation] = new ConversionKey("lp", "loop-presentation", "Settings.Playback.LoopPresentation",
                Source.NetFile, "");
            Keys[KeyName.enable_hyperlinks] = new ConversionKey("hl", "enable-hyperlinks", "Settings.Navigation.EnableHyperlinks",
                Source.NetFile, "");
            Keys[KeyName.hyperlinks_target] = new ConversionKey("ht", "hyperlinks-target", "Settings.Navigation.HyperlinksTarget",
                Source.NetFile, "");
            Keys[KeyName.advance_on_click] = new ConversionKey("c", "advance-on-click", "Settings.Navigation.AdvanceOnMouseClick",
                Source.NetFile, "");
            Keys[KeyName.click_advance_type] = new ConversionKey("ct", "click-advance-type", "Settings.Navigation.AdvanceType", Source.NetFile,
                "");
            Keys[KeyName.enable_keyboard_navigation] = new ConversionKey("k", "enable-keyboard-navigation",
                "Settings.Navigation.KeyboardEnabled", Source.NetFile, "");
            Keys[KeyName.auto_start] = new ConversionKey("", "auto-start", "Settings.Playback.AutoStart", Source.NetFile, "");
            Keys[KeyName.auto_step_advance] = new ConversionKey("sa", "auto-step-advance", "Settings.Playback.AutomaticStepAdvance", Source.NetFile,
                "");
            Keys[KeyName.step_advance_time] = new ConversionKey("st", "step-advance-time", "Settings.Playback.StepAdvanceTime",
                Source.NetFile, "");
            Keys[KeyName.slide_change_auto] = new ConversionKey("csa", "change-slides-automatically", "Settings.Playback.ChangeSlidesAutomatically",
                Source.NetFile, "");
            // Both minimal-duration keys share the "msd" and "minimal-slide-duration" names but
            // differ in property path and Source value.
            Keys[KeyName.slide_use_min_time] = new ConversionKey("msd", "minimal-slide-duration", "Settings.Playback.UseMinimalSlideDuration",
                Source.NetSource, "");
            Keys[KeyName.slide_min_time] = new ConversionKey("msd", "minimal-slide-duration", "Settings.Playback.MinimalSlideDuration",
                Source.NetFile, "");
            Keys[KeyName.settings_file] = new ConversionKey("sf", "settings-file", "<file path>", Source.None, "Xml file with the FlashSpring settings");
            Keys[KeyName.xml] = new ConversionKey("x", "xml", "Presentation.XmlContentFile", Source.NetFile, "Xml file, where the information about " +
                "presentation and slides will be put into");
            Keys[KeyName.verbose] = new ConversionKey("v", "verbose", "", Source.CommandLine, "Show information about conversion progress");
            Keys[KeyName.event_handling] = new ConversionKey("", "", "", Source.None, "Subscribe for events");
            Keys[KeyName.background_audio] = new ConversionKey("", "", "Presentation.BackgroundAudio.SourceFile", Source.NetSource, "");
            Keys[KeyName.background_audio_loop] = new ConversionKey("", "", "Presentation.BackgroundAudio.LoopAudio", Source.NetSource, "");

            // Thumbnail keys reuse names such as "w", "width" and "r" from the conversion keys, so
            // the KeyOwner argument is what separates them.
            Keys[KeyName.thumb_width] = new ConversionKey("w", "width", "<Width>", Source.CommandLine, "", KeyOwner.Thumbnails);
            Keys[KeyName.thumb_height] = new ConversionKey("h", "height", "<Height>", Source.CommandLine, "", KeyOwner.Thumbnails);
            Keys[KeyName.thumb_format] = new ConversionKey("f", "format", "<jpg/png/bmp/gif>", Source.CommandLine, "", KeyOwner.Thumbnails);
            Keys[KeyName.thumb_prefix] = new ConversionKey("p", "prefix", "<thumbnail file name prefix>", Source.CommandLine, "", KeyOwner.Thumbnails);
            Keys[KeyName.thumb_quality] = new ConversionKey("q", "quality", "<percentage>", Source.CommandLine, "", KeyOwner.Thumbnails);
            // The thumbnail and scan range keys take Source.NetFile, unlike the conversion range
            // key, which uses Source.CommandLine.
            Keys[KeyName.thumb_range] = new ConversionKey("r", "range", "<slide indices>", Source.NetFile, "Specifies slide indices to be processed", KeyOwner.Thumbnails);
            Keys[KeyName.scan_range] = new ConversionKey("r", "range", "<slide indices>", Source.NetFile, "Specifies slide indices to be processed", KeyOwner.Scan);

            Keys[KeyName.core_plugins] = new ConversionKey("plug", "add-built-in-plugins", "<plugins>", Source.NetFile, "Specifies built-in plugins");

            Keys[KeyName.export_slide_background] = new ConversionKey("eb", "export-slide-background", "Settings.Appearance.ExportSlideBackground",
                Source.NetFile, "");

            Keys[KeyName.wm_enabled] = new ConversionKey("", "", "Settings.Protection.Watermark.Enabled", Source.NetSource, "Add watermark from bitmap/SWF file");
            Keys[KeyName.wm_path] = new ConversionKey("wm", "watermark", "Settings.Protection.Watermark.Path", Source.NetFile, "Add watermark from bitmap/SWF file");
            Keys[KeyName.wm_alignment] = new ConversionKey("wa", "watermark-alignment", "Settings.Protection.Watermark.Alignment",
                Source.NetFile, "Set watermark alignment");
            Keys[KeyName.wm_offsetx] = new ConversionKey("wx", "watermark-offset-x", "Settings.Protection.Watermark.OffsetX", Source.NetFile,
                "Set offset X watermark from alignment point");
            Keys[KeyName.wm_offsety] = new ConversionKey("wy", "watermark-offset-y", "Settings.Protection.Watermark.OffsetY", Source.NetFile,
                "Set offset Y watermark from alignment point");
            Keys[KeyName.wm_transparency] = new ConversionKey("wt", "watermark-transparency", "Settings.Protection.Watermark.Transparency",
                Source.NetFile, "Set watermark transparency (0..1)");
            Keys[KeyName.wm_url] = new ConversionKey("wu", "watermark-url", "Settings.Protection.Watermark.ClickURL", Source.NetFile,
                "Set watermark url");
            Keys[KeyName.wm_target] = new ConversionKey("wtg", "watermark-target", "Settings.Protection.Watermark.Target", Source.NetFile,
                "Set watermark url");
            Keys[KeyName.pass] = new ConversionKey("pass", "password", "Settings.Protection.PasswordSettings.Password", Source.NetFile, "Set protection password");
            Keys[KeyName.allowed_domain] = new ConversionKey("ad", "allowed-domain", "Settings.Protection.AllowDomain", Source.NetFile,
                "A domain name allowed for interaction via ActionScript");
            Keys[KeyName.restricted_domain] = new ConversionKey("rd", "restricted-domain", "Settings.Protection.RestrictedDomain", Source.NetFile,
                "A domain name the presentation viewing is restricted by");

            // The property path set here is replaced on each UpdateCommonParameters run, which
            // switches it between SettingsXML and Load together with the Source value.
            Keys[KeyName.keys_file] = new ConversionKey("ksf", "keyboard-settings-file", "Settings.Navigation.Keyboard.SettingsXML", Source.NetFile,
                "Loads file with keyboard settings");
        }

        /// <summary>
        /// Turns a watermark alignment into its hyphenated text form.
        /// </summary>
        private string GetWatermarkAlignmentString(ixteNor.WatermarkAlignment align) 
        {
            switch (align)
            {
                case ixteNor.WatermarkAlignment.wmCenterTop:
                    return "center-top";
                case ixteNor.WatermarkAlignment.wmRightTop:
                    return "right-top";
                case ixteNor.WatermarkAlignment.wmLeftMiddle:
                    return "left-middle";
                case ixteNor.WatermarkAlignment.wmCenterMiddle:
                    return "center-middle";
                case ixteNor.WatermarkAlignment.wmRightMiddle:
                    return "right-middle";
                case ixteNor.WatermarkAlignment.wmLeftBottom:
                    return "left-bottom";
                case ixteNor.WatermarkAlignment.wmCenterBottom:
                    return "center-bottom";
                case ixteNor.WatermarkAlignment.wmRightBottom:
                    return "right-bottom";
                // Any value not listed above, including a left-top member, is emitted as
                // "left-top".
                default:
                    return "left-top";
            }
        }

        #endregion
    }
}
