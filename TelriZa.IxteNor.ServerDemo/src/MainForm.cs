/*
 * A Windows Forms window that edits the settings held by an iSConverter and shows the code that
 * would reproduce them. Control handlers pass their change through Apply, which drops it while the
 * _updating flag is set, then refreshes which controls are enabled and asks the converter for new
 * code. The generator's CodeUpdated event puts that code into the rich text box of the current
 * language tab. ShowSettings and ShowPresentation go the other way: they fill the controls from
 * the settings while the flag is set, so no handler writes anything back. Settings are saved as
 * XML and read back through iSSettings, and the form also runs the command line, converts, plays
 * background audio and previews the watermark.
 */
#region Using Directives
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

using TelriZa.IxteNor.ServerDemo.Forms;

using ixteNor;
#endregion

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// The Code Builder window: each control sets its SDK setting through iSConverter, and the
    /// code tabs show the command line, C# and VB.NET code of the current options.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Controls
        private TabControl tabControlSourceGenerator;
        private TabPage Console;
        private Button buttonExecute;
        private CheckBox checkBoxVerbose;
        private RichTextBox richTextBoxConsoleCode;
        private TabPage CSharp;
        private Button buttonCopyCSharp;
        private CheckBox checkBoxEventsCSharp;
        private RichTextBox richTextBoxSharpCode;
        private TabPage VisualBasic;
        private Button buttonCopyVBNet;
        private CheckBox checkBoxEventsVBNet;
        private RichTextBox richTextBoxVisualBasicCode;
        private OpenFileDialog openFileDialogPpt;
        private StatusStrip statusStripSettings;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolStripProgressBar toolStripProgressBarConversion;
        private ColorDialog colorDialogBackground;
        private Label label1;
        private TextBox textBoxFileName;
        private Button buttonBrowse;
        private TextBox textBoxOutput;
        private Button buttonConvert;
        private GroupBox groupBoxConversionFormat;
        private RadioButton radioButtonCompoundSlides;
        private RadioButton radioButtonStandaloneSlides;
        private RadioButton radioButtonSolidFlash;
        private RadioButton radioButtonThumbnails;
        private RadioButton radioButtonScanPresentation;
        private CheckBox checkBoxGenerateExe;
        private GroupBox groupBox1;
        private Label label5;
        private Button buttonBrowseOutput;
        private TabPage tabMiscellaneous;
        private CheckBox checkBoxPreserveCompleteInfo;
        private CheckBox checkBoxLogFile;
        private CheckBox checkBoxGenerateXml;
        private Label labelCpuLimit;
        private Button buttonXmlFileBrowse;
        private TextBox textBoxXmlFileName;
        private GroupBox groupBoxBackGroundAudio;
        private Button buttonAudioPlayStop;
        private CheckBox checkBoxAudioLoop;
        private Button buttonAudioRemove;
        private Button buttonAudioBrowse;
        private TextBox textBoxAudioFile;
        private Label label21;
        private Button buttonLogFileBrowse;
        private TextBox textBoxLogFileName;
        private Label label24;
        private TrackBar trackBarCpuLimit;
        private TabPage tabNavigation;
        private GroupBox groupBox18;
        private Button buttonKeysReset;
        private Button buttonKeysSave;
        private Button buttonKeysLoad;
        private CheckBox checkBoxEnableKeyboardNavigation;
        private GroupBox groupBox17;
        private CheckBox checkBoxEnableHyperlinks;
        private Label labelHyperlinksTargets;
        private ComboBox comboBoxHyperlinksTargets;
        private GroupBox groupBox16;
        private CheckBox checkBoxEnableAnimation;
        private CheckBox checkBoxEnableTransition;
        private GroupBox groupBox15;
        private Label labelSlideMinTime;
        private CheckBox checkBoxAutoStart;
        private TextBox textBoxSlideMinTime;
        private Label labelAutoStepTime;
        private CheckBox checkBoxAutoStep;
        private TextBox textBoxAutoStepTime;
        private CheckBox checkBoxSlideChangeAuto;
        private CheckBox checkBoxSlideUseMinTime;
        private CheckBox checkBoxLoop;
        private GroupBox groupBox13;
        private RadioButton radioButtonNextSlide;
        private RadioButton radioButtonNextStep;
        private CheckBox checkBoxAdvanceMouseClick;
        private TabPage tabMedia;
        private GroupBox groupBox4;
        private Label label18;
        private CheckBox checkBoxRasterize;
        private CheckBox checkBoxAdvancedSmartArtProcessing;
        private GroupBox groupBox5;
        private RadioButton radioButtonLossyGifCompression;
        private Label labelGifQuality;
        private RadioButton radioButtonLosslessGifCompression;
        private TrackBar trackBarGifQuality;
        private Label label15;
        private GroupBox groupBox12;
        private Label label22;
        private Label label19;
        private Label labelAudioBitrate;
        private CheckBox checkBoxKeepOriginalAudioQuality;
        private TrackBar trackBarAudioBitrate;
        private GroupBox groupBox11;
        private Label videoPlayerLabel;
        private ComboBox comboBoxVideoPlayer;
        private CheckBox checkBoxExportMoviesSeparate;
        private CheckBox checkBoxExportAudioSeparate;
        private CheckBox checkBoxExportVideoSeparate;
        private CheckBox checkBoxExportAudio;
        private CheckBox checkBoxExportVideo;
        private CheckBox checkBoxExportMovies;
        private GroupBox groupBox10;
        private Label label31;
        private Label label20;
        private Label labelVideoBitrate;
        private TrackBar trackBarVideoBitrate;
        private GroupBox groupBox9;
        private RadioButton radioButtonSmartImageCompression;
        private RadioButton radioButtonLossyImageCompression;
        private RadioButton radioButtonLosslessImageCompression;
        private Label labelJpegQuality;
        private TrackBar trackBarJpegQuality;
        private Label label7;
        private TabPage tabAppearance;
        private PictureBox preloaderPreviewBox;
        private ComboBox comboBoxPreloader;
        private CheckBox checkBoxExportSlideBgnd;
        private CheckBox checkBoxAddPreloader;
        private GroupBox groupBox3;
        private Label label6;
        private Label label16;
        private ComboBox comboBoxFlashVersion;
        private ComboBox comboBoxPlayerSkin;
        private GroupBox groupBox8;
        private CheckBox checkBoxDisablePrinting;
        private CheckBox checkBoxDisableMenu;
        private ComboBox comboBoxScreenResolution;
        private CheckBox checkBoxScreenResOptimiz;
        private Label label14;
        private TextBox textBoxFrameRate;
        private Label label13;
        private Panel backGroundColor;
        private CheckBox checkBoxFullscreenMode;
        private CheckBox checkBoxImageSmoothing;
        private TabPage tabGeneral;
        private GroupBox groupBoxPresentation;
        private TextBox textBoxTitle;
        private Label label11;
        private CheckBox checkBoxGenerateZip;
        private GroupBox groupBoxExportSlides;
        private Label label12;
        private TextBox textBoxExportRange;
        private RadioButton radioButtonExportRange;
        private RadioButton radioButtonExportAll;
        private GroupBox groupBoxDimensions;
        private Label label30;
        private Label label29;
        private Label label28;
        private TextBox textBoxScale;
        private TextBox textBoxHeight;
        private TextBox textBoxWidth;
        private Label label10;
        private Label label9;
        private Label label8;
        private GroupBox groupBox2;
        private Button btnActivateManually;
        private Button btnDeactivateLicense;
        private Button btnActivateLicense;
        private Label label4;
        private Label label3;
        private TextBox textBoxLicenseNumber;
        private TextBox textBoxLicenseName;
        private TabControl tabControl;
        private TabPage tabPageThumbnails;
        private GroupBox groupBoxThumbFile;
        private Label labelThumbQuality;
        private TrackBar trackBarThumbQuality;
        private Label label33;
        private TextBox textBoxThumbPrefix;
        private Label label25;
        private ComboBox comboBoxThumbFileFormat;
        private Label label17;
        private GroupBox groupBoxThumbDimensions;
        private Label label27;
        private Label label32;
        private TextBox textBoxThumbHeight;
        private TextBox textBoxThumbWidth;
        private Label label34;
        private Label label35;
        private TabPage tabPagePlugins;
        private CheckBox as3ConnectorCb;
        private CheckBox jsConnectorCb;
        private TabPage tabProtection;
        private TextBox textBoxRestrictedDomain;
        private Label label2;
        private TextBox textBoxAllowedDomain;
        private Label label40;
        private GroupBox groupBox14;
        private GroupBox groupBox7;
        private CheckBox checkBoxUsePassword;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private GroupBox groupBox6;
        private AxShockwaveFlashObjects.AxShockwaveFlash axShockwaveFlashWatermark;
        private PictureBox pictureBoxWatermark;
        private Label labelWatermarkTarget;
        private ComboBox comboBoxWatermarkTarget;
        private Button buttonWatermarkRemove;
        private Button buttonWatermarkBrowse;
        private Label labelWatermarkCurrentTransparency;
        private Label labelWatermarkTransparent;
        private Label labelWatermarkOpaque;
        private TrackBar trackBarWatermarkTransparency;
        private Label labelWatermarkTransparency;
        private TextBox textBoxWatermarkWebpage;
        private CheckBox checkBoxWatermarkOpenWebpage;
        private CheckBox checkBoxWatermarkAdd;
        private GroupBox groupBoxWatermarkPosition;
        private TextBox textBoxWatermarkOffsetY;
        private RadioButton radioButtonWatermarkPosition9;
        private RadioButton radioButtonWatermarkPosition6;
        private RadioButton radioButtonWatermarkPosition3;
        private RadioButton radioButtonWatermarkPosition8;
        private Label labelWatermarkOffsetY;
        private RadioButton radioButtonWatermarkPosition5;
        private RadioButton radioButtonWatermarkPosition2;
        private Label labelWatermarkOffsetX;
        private TextBox textBoxWatermarkOffsetX;
        private RadioButton radioButtonWatermarkPosition7;
        private RadioButton radioButtonWatermarkPosition4;
        private RadioButton radioButtonWatermarkPosition1;
        private OpenFileDialog openFileDialogAudio;
        private MenuStrip menuStripSettings;
        private ToolStripMenuItem toolStripMenuSettings;
        private ToolStripMenuItem resetToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private SaveFileDialog saveFileDialogSwf;
        private SaveFileDialog saveFileDialogXml;
        private SaveFileDialog saveFileDialogLog;
        private OpenFileDialog openFileDialogSettings;
        private SaveFileDialog saveFileDialogSettings;
        private ToolTip toolTipVerbose;
        private OpenFileDialog openFileDialogWatermark;
        private OpenFileDialog openFileDialogKeys;
        private SaveFileDialog saveFileDialogKeys;
        #endregion

        #region Class variables
        /// <summary>
        /// The fixed target windows of the hyperlink and watermark target combos. ShowTarget and
        /// TargetOf use a combo's index as the index into this array, so the combos' fixed entries
        /// must come in this same order. Any other target exists only as the combo's typed text.
        /// </summary>
        private static readonly string[] LinkTargets = new string[] {
            Constants.Strings.LINK_TARGET_SELF, Constants.Strings.LINK_TARGET_BLANK, Constants.Strings.LINK_TARGET_PARENT };
        /// <summary>
        /// The one converter whose settings, presentation, thumbnail values and code generator
        /// every part of the form reads and writes. The reset menu clears this same object rather
        /// than making a new one.
        /// </summary>
        private iSConverter _converter;
        // True while the controls are filled from the settings: their handlers then change nothing.
        private bool _updating;
        // Set by the KeyDown handlers for a key that the numeric box it went to doesn't take.
        private bool _nonNumberEntered;
        /// <summary>
        /// The file the settings were last loaded from or saved to. It stays empty until then, and
        /// while it is empty Save acts as Save As.
        /// </summary>
        private string _settingsFileName = "";
        /// <summary>
        /// A copy of the watermark image that the form owns. ShowWatermark disposes the old copy
        /// before loading a new one, and OnDrawWatermark paints nothing while this is null.
        /// </summary>
        private Image _watermarkImage;
        /// <summary>
        /// Created on the first play and reused after that. StopAudio and the play/stop toggle
        /// treat null as not playing.
        /// </summary>
        private WMPLib.WindowsMediaPlayer _player;
        #endregion

        #region ConstructorDestructor
        public MainForm()
        {
            InitializeComponent();
            // The converter is made after InitializeComponent, and its three events are hooked
            // once here: status text, slide progress, and new code for the tabs.
            this._converter = new iSConverter();
            this._converter.FlashSpringEvent += new EventHandler<SingleEventArgs<string>>(this.converter_FlashSpringEvent);
            this._converter.FlashSpringSlideProgress += new EventHandler<SingleEventArgs<double>>(this.converter_FlashSpringSlideProgress);
            this._converter.CodeGenerator.CodeUpdated += new EventHandler(this.CodeGenerator_CodeUpdated);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each of these three properties reads through the converter on every use. After the reset
        /// menu clears the converter, they give its current objects rather than ones taken earlier.
        /// </summary>
        private ixteNor.Settings Settings
        {
            get { return this._converter.Settings; }
        }

        private ixteNor.Presentation Presentation
        {
            get { return this._converter.Presentation; }
        }

        /// <summary>
        /// False until OpenPresentation succeeds. ShowPresentation, EnableDependentControls and
        /// UpdateCode all depend on it, because there is no presentation to read before then.
        /// </summary>
        private bool PresentationOpened
        {
            get { return this._converter.iSPresentationConverter.PresentationOpened; }
        }
        #endregion

        #region Filling the form
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = Constants.Strings.MAIN_FORM_TITLE;
            // MinSwfVersion is taken from the settings' version at load time, so the version combo
            // starts at that version and lists nothing lower.
            this._converter.CodeGenerator.MinSwfVersion = this.Settings.SwfVersion;

            // Each skin is added to PlayersSkins and its name to the skin combo in the same step.
            // As long as PlayersSkins starts empty here, a combo index is also an index into
            // PlayersSkins, and ShowSettings and comboBoxPlayerSkin_SelectedIndexChanged rely on
            // that.
            foreach (Skin skin in this._converter.iSPresentationConverter.Skins)
            {
                PlayerSkin playerSkin = new PlayerSkin();
                playerSkin.Name = skin.Name;
                playerSkin.Src = skin.Id;
                playerSkin.SwfVersion = skin.SwfVersion;
                this._converter.PlayersSkins.Add(playerSkin);
                this.comboBoxPlayerSkin.Items.Add(skin.Name);
            }
            for (int version = this._converter.CodeGenerator.MinSwfVersion; version <= Constants.MAX_SWF_VERSION; version++)
                this.comboBoxFlashVersion.Items.Add(version.ToString());
            // ScreenResWidth and ScreenResHeight are parallel arrays: entry i of each forms combo
            // item i. For example, widths[i] 1024 and heights[i] 768 give the item 1024 x 768.
            for (int i = 0; i < Constants.ScreenResWidth.Length; i++)
                this.comboBoxScreenResolution.Items.Add(string.Format("{0} x {1}", Constants.ScreenResWidth[i], Constants.ScreenResHeight[i]));
            // The default preloader is entry 0, ahead of the converter's preloaders.
            // comboBoxPreloader_SelectedIndexChanged stores that entry as an empty id.
            this.comboBoxPreloader.Items.Add(Constants.Strings.DEFAULT_PRELOADER);
            foreach (string preloader in this._converter.iSPresentationConverter.Preloaders)
                this.comboBoxPreloader.Items.Add(preloader);
            // The bitrate bars run over array indexes, not kbps. A bar value picks its entry in
            // AudioBitrates or VideoBitrates, so with five bitrates a bar goes from 0 to 4.
            this.trackBarAudioBitrate.Minimum = 0;
            this.trackBarAudioBitrate.Maximum = Constants.AudioBitrates.Length - 1;
            this.trackBarVideoBitrate.Minimum = 0;
            this.trackBarVideoBitrate.Maximum = Constants.VideoBitrates.Length - 1;

            // ShowSettings runs last, once every list has its items, because it selects entries by
            // index and by item in those lists.
            this.ShowSettings();
            this.toolStripStatusLabel.Text = Constants.Messages.BROWSE_PRESENTATION;
        }

        /// <summary>
        /// Shows every setting of the SDK and of iSConverter in its control.
        /// </summary>
        private void ShowSettings()
        {
            ixteNor.Settings settings = this.Settings;
            AppearanceSettings appearance = settings.Appearance;
            MediaSettings media = settings.Media;
            PlaybackSettings playback = settings.Playback;
            NavigationSettings navigation = settings.Navigation;
            WatermarkSettings watermark = settings.Protection.Watermark;
            // The old flag value is kept here and put back at the end. While the flag is set,
            // every handler fired by the assignments below returns early in Apply, so showing a
            // value never writes it back.
            bool updating = this._updating;
            this._updating = true;

            this.textBoxLicenseName.Text = this._converter.iSPresentationConverter.LicenseName;
            this.textBoxLicenseNumber.Text = this._converter.iSPresentationConverter.LicenseNumber;
            this.checkBoxGenerateZip.Checked = settings.ZipOutput;
            this.checkBoxGenerateExe.Checked = settings.GenerateExe;
            this.textBoxExportRange.Text = this._converter.Range;
            // An empty range means all slides. Any other text selects the range radio and shows
            // the text in its box.
            this.radioButtonExportRange.Checked = this._converter.Range != "";
            this.radioButtonExportAll.Checked = this._converter.Range == "";

            this.checkBoxFullscreenMode.Checked = appearance.FullScreen;
            this.textBoxFrameRate.Text = DataHelpers.GetString(appearance.FrameRate);
            // BackgroundColor is a uint in Win32 colour layout. FromWin32 turns it into a Color
            // here, and SelectBgColor turns it back with ToWin32.
            this.backGroundColor.BackColor = ColorTranslator.FromWin32((int)appearance.BackgroundColor);
            this.checkBoxScreenResOptimiz.Checked = appearance.OptimizeImagesForScreenResolution;
            // The selection is cleared first, so a width and height that match no listed pair
            // leave nothing selected. Otherwise the loop selects the index of the matching pair.
            this.comboBoxScreenResolution.SelectedIndex = -1;
            for (int i = 0; i < Constants.ScreenResWidth.Length; i++)
                if (Constants.ScreenResWidth[i] == appearance.ScreenWidth && Constants.ScreenResHeight[i] == appearance.ScreenHeight)
                    this.comboBoxScreenResolution.SelectedIndex = i;
            this.checkBoxImageSmoothing.Checked = appearance.SmoothImages;
            this.checkBoxDisableMenu.Checked = appearance.DisableMenu;
            this.checkBoxDisablePrinting.Checked = settings.DisablePrinting;
            // An empty skin name stands for the skin whose Src is NONE_SKIN_ID. FindIndex gives -1
            // when no skin matches, and that selects nothing.
            string skinId = this._converter.SkinName == "" ? Constants.NONE_SKIN_ID : this._converter.SkinName;
            this.comboBoxPlayerSkin.SelectedIndex = this._converter.PlayersSkins.FindIndex(skin => skin.Src == skinId);
            this.comboBoxFlashVersion.SelectedItem = settings.SwfVersion.ToString();
            this.checkBoxAddPreloader.Checked = appearance.AddPreloader;
            // An id missing from the list, for example an empty one, makes IndexOf return -1.
            // Math.Max turns that into 0, the default preloader entry.
            this.comboBoxPreloader.SelectedIndex = Math.Max(0, this.comboBoxPreloader.Items.IndexOf(appearance.PreloaderId));
            this.ShowPreloaderPreview();
            this.checkBoxExportSlideBgnd.Checked = appearance.ExportSlideBackground;

            // ImageQuality encodes the compression: 0 is smart, 100 or more is lossless, and 1 to
            // 99 is lossy at that quality. The bar shows ImageQuality when lossy and
            // JpegImageQuality otherwise. So ImageQuality 75 checks lossy with the bar at 75,
            // while 0 checks smart with the bar at the stored JPEG quality.
            this.radioButtonSmartImageCompression.Checked = media.ImageQuality == 0;
            this.radioButtonLosslessImageCompression.Checked = media.ImageQuality >= 100;
            this.radioButtonLossyImageCompression.Checked = media.ImageQuality > 0 && media.ImageQuality < 100;
            this.SetTrackBar(this.trackBarJpegQuality, this.radioButtonLossyImageCompression.Checked ? media.ImageQuality : media.JpegImageQuality);
            // A GIF quality below 100 is lossy at that quality, and 100 or more is lossless. The
            // bar shows the stored value in both cases, clamped into its range.
            this.radioButtonLosslessGifCompression.Checked = media.GifImageQuality >= 100;
            this.radioButtonLossyGifCompression.Checked = media.GifImageQuality < 100;
            this.SetTrackBar(this.trackBarGifQuality, media.GifImageQuality);
            // AB_ORIGINAL ticks the keep-original box and leaves the bar where it is. Any other
            // bitrate moves the bar to its index in AudioBitrates. A bitrate not in the array
            // gives -1, which SetTrackBar clamps to 0, the first entry.
            this.checkBoxKeepOriginalAudioQuality.Checked = media.AudioBitrate == AudioBitrateEnum.AB_ORIGINAL;
            if (media.AudioBitrate != AudioBitrateEnum.AB_ORIGINAL)
                this.SetTrackBar(this.trackBarAudioBitrate, Array.IndexOf(Constants.AudioBitrates, (int)media.AudioBitrate));
            // Video uses the same index lookup, comparing VideoBitrate as a plain int with no enum
            // cast.
            this.SetTrackBar(this.trackBarVideoBitrate, Array.IndexOf(Constants.VideoBitrates, media.VideoBitrate));
            this.checkBoxExportAudio.Checked = media.ExportAudio;
            this.checkBoxExportAudioSeparate.Checked = media.StoreAudioExternally;
            this.checkBoxExportVideo.Checked = media.ExportVideo;
            this.checkBoxExportVideoSeparate.Checked = media.StoreVideoExternally;
            this.checkBoxExportMovies.Checked = media.ExportEmbeddedFlash;
            this.checkBoxExportMoviesSeparate.Checked = media.StoreFlashExternally;
            // The enum's value is used as the combo index, so the player entries must follow the
            // enum's order. comboBoxVideoPlayer_SelectedIndexChanged casts back the same way.
            this.comboBoxVideoPlayer.SelectedIndex = (int)media.VideoPlayerType;
            this.checkBoxRasterize.Checked = media.RasterizeChartsAndGraphs;
            this.checkBoxAdvancedSmartArtProcessing.Checked = media.AdvancedSmartArtProcessing;

            this.checkBoxAdvanceMouseClick.Checked = navigation.AdvanceOnMouseClick;
            this.radioButtonNextSlide.Checked = navigation.AdvanceType == MouseClickAdvanceType.MCAT_NEXT_SLIDE;
            this.radioButtonNextStep.Checked = navigation.AdvanceType == MouseClickAdvanceType.MCAT_NEXT_STEP;
            this.checkBoxEnableKeyboardNavigation.Checked = navigation.KeyboardEnabled;
            this.checkBoxEnableHyperlinks.Checked = navigation.EnableHyperlinks;
            this.ShowTarget(this.comboBoxHyperlinksTargets, navigation.HyperlinksTarget);
            this.checkBoxEnableAnimation.Checked = playback.EnableAnimationEffects;
            this.checkBoxEnableTransition.Checked = playback.EnableTransitionEffects;
            this.checkBoxLoop.Checked = playback.LoopPresentation;
            this.checkBoxAutoStart.Checked = playback.AutoStart;
            this.checkBoxAutoStep.Checked = playback.AutomaticStepAdvance;
            this.textBoxAutoStepTime.Text = DataHelpers.GetString(playback.StepAdvanceTime);
            this.checkBoxSlideChangeAuto.Checked = playback.ChangeSlidesAutomatically;
            this.checkBoxSlideUseMinTime.Checked = playback.UseMinimalSlideDuration;
            this.textBoxSlideMinTime.Text = DataHelpers.GetString(playback.MinimalSlideDuration);

            // CpuLimit is a percent shown on the bar. An empty log file name means no log, so the
            // log box is ticked only when a name is set.
            this.SetTrackBar(this.trackBarCpuLimit, settings.CpuLimit);
            this.checkBoxLogFile.Checked = settings.LogFile != "";
            this.textBoxLogFileName.Text = settings.LogFile;
            this.checkBoxPreserveCompleteInfo.Checked = settings.PreserveCompletePresentationInfo;
            this.ShowPresentation();

            // The thumbnail values live in ThumbParams on the converter, not in the SDK settings.
            // The reset menu replaces ThumbParams with a new ThumbnailParams.
            this.comboBoxThumbFileFormat.SelectedItem = this._converter.ThumbParams.Extension;
            this.textBoxThumbPrefix.Text = this._converter.ThumbParams.Prefix;
            this.textBoxThumbWidth.Text = this._converter.ThumbParams.Width.ToString();
            this.textBoxThumbHeight.Text = this._converter.ThumbParams.Height.ToString();
            this.SetTrackBar(this.trackBarThumbQuality, this._converter.ThumbParams.Quality);

            // BuiltInPlugins is a comma-joined list, in the form SetBuiltInPlugins writes. It is
            // parsed here so that each connector box is ticked when its plugin name is in the
            // list.
            PluginsList plugins = new PluginsList();
            plugins.ParsePluginsList(this._converter.BuiltInPlugins);
            this.jsConnectorCb.Checked = plugins.Plugins.Contains(Constants.BuiltInPlugins.JS_PLUGIN);
            this.as3ConnectorCb.Checked = plugins.Plugins.Contains(Constants.BuiltInPlugins.AS3_PLUGIN);

            this.textBoxAllowedDomain.Text = settings.Protection.AllowDomain;
            this.textBoxRestrictedDomain.Text = settings.Protection.RestrictedDomain;
            // An empty password means no password, so the box is ticked only when one is set. The
            // watermark's click URL below follows the same rule.
            this.checkBoxUsePassword.Checked = settings.Protection.PasswordSettings.Password != "";
            this.textBoxPassword.Text = settings.Protection.PasswordSettings.Password;
            this.checkBoxWatermarkAdd.Checked = watermark.Enabled;
            // Transparency is a fraction from 0 to 1, shown on the bar as a rounded percent. For
            // example, 0.35 shows 35.
            this.SetTrackBar(this.trackBarWatermarkTransparency, (int)Math.Round(watermark.Transparency * 100));
            // Radio i is checked when the alignment's value is i + 1, so the nine radios must
            // follow the enum's values 1 to 9 in WatermarkPositions order. An alignment outside 1
            // to 9 checks none of them.
            RadioButton[] positions = this.WatermarkPositions;
            for (int i = 0; i < positions.Length; i++)
                positions[i].Checked = (int)watermark.Alignment == i + 1;
            this.textBoxWatermarkOffsetX.Text = watermark.OffsetX.ToString();
            this.textBoxWatermarkOffsetY.Text = watermark.OffsetY.ToString();
            this.checkBoxWatermarkOpenWebpage.Checked = watermark.ClickURL != "";
            this.textBoxWatermarkWebpage.Text = watermark.ClickURL;
            this.ShowTarget(this.comboBoxWatermarkTarget, watermark.Target);
            this.ShowWatermark();

            // The flag is restored once every control holds its new state, and then
            // EnableDependentControls reads those states.
            this._updating = updating;
            this.EnableDependentControls();
        }

        /// <summary>
        /// Shows the opened presentation's own values: title, size, XML file and background audio.
        /// </summary>
        private void ShowPresentation()
        {
            bool updating = this._updating;
            this._updating = true;
            // Without an opened presentation, the Presentation object is not read at all and every
            // presentation box is blanked.
            ixteNor.Presentation presentation = this.PresentationOpened ? this.Presentation : null;
            this.textBoxTitle.Text = presentation != null ? presentation.Title : "";
            this.textBoxWidth.Text = presentation != null ? DataHelpers.GetString(presentation.Width) : "";
            this.textBoxHeight.Text = presentation != null ? DataHelpers.GetString(presentation.Height) : "";
            // The scale is not stored anywhere; it is derived as a percent of the native width.
            this.textBoxScale.Text = presentation != null ? DataHelpers.GetString(this.PresentationScale) : "";
            this.checkBoxGenerateXml.Checked = presentation != null && presentation.XmlContentFile != "";
            this.textBoxXmlFileName.Text = presentation != null ? presentation.XmlContentFile : "";
            this.textBoxAudioFile.Text = presentation != null ? presentation.BackgroundAudio.SourceFile : "";
            this.checkBoxAudioLoop.Checked = presentation != null && presentation.BackgroundAudio.LoopAudio;
            // The output name comes from the converter and is shown whether or not a presentation
            // is open. The handlers that change process, mode or EXE output call this method so
            // the box follows the converter.
            this.textBoxOutput.Text = this._converter.OutputFileName;
            this._updating = updating;
        }

        /// <summary>
        /// Enables each control that depends on another as that one stands.
        /// </summary>
        private void EnableDependentControls()
        {
            // The presentation-bound groups and the Convert button need an opened presentation.
            bool opened = this.PresentationOpened;
            bool conversion = this._converter.ProcessType == ProcessType.Conversion;
            this.groupBoxPresentation.Enabled = opened;
            this.groupBoxExportSlides.Enabled = opened;
            this.groupBoxDimensions.Enabled = opened;
            this.groupBoxThumbDimensions.Enabled = opened;
            this.groupBoxBackGroundAudio.Enabled = opened;
            this.checkBoxGenerateXml.Enabled = opened;
            this.buttonConvert.Enabled = opened;
            // EXE output is offered only for a conversion that is not in Standalone mode. The
            // output box and its Browse button are enabled only when the process writes output,
            // which a scan does not.
            this.checkBoxGenerateExe.Enabled = conversion && this._converter.Mode != Mode.Standalone;
            this.textBoxOutput.Enabled = this._converter.ProcessType != ProcessType.Scan;
            this.buttonBrowseOutput.Enabled = this.textBoxOutput.Enabled;
            this.textBoxExportRange.Enabled = this.radioButtonExportRange.Checked;
            this.textBoxLogFileName.Enabled = this.checkBoxLogFile.Checked;
            this.buttonLogFileBrowse.Enabled = this.checkBoxLogFile.Checked;
            // The XML box needs both an opened presentation and its own tick, and its Browse
            // button follows the box.
            this.textBoxXmlFileName.Enabled = opened && this.checkBoxGenerateXml.Checked;
            this.buttonXmlFileBrowse.Enabled = this.textBoxXmlFileName.Enabled;
            this.comboBoxScreenResolution.Enabled = this.checkBoxScreenResOptimiz.Checked;
            this.comboBoxPreloader.Enabled = this.checkBoxAddPreloader.Checked;
            // The JPEG bar serves both smart and lossy compression, so only lossless turns it off.
            // The GIF bar is on only for lossy.
            this.trackBarJpegQuality.Enabled = !this.radioButtonLosslessImageCompression.Checked;
            this.trackBarGifQuality.Enabled = this.radioButtonLossyGifCompression.Checked;
            this.trackBarAudioBitrate.Enabled = !this.checkBoxKeepOriginalAudioQuality.Checked;
            // These labels show the bars' values. The bitrate labels look up the bar index, so bar
            // 2 shows AudioBitrates[2] followed by the kbps text. The audio label is empty while
            // the original audio quality is kept.
            this.labelJpegQuality.Text = this.trackBarJpegQuality.Value.ToString();
            this.labelGifQuality.Text = this.trackBarGifQuality.Value.ToString();
            this.labelAudioBitrate.Text = this.checkBoxKeepOriginalAudioQuality.Checked ? "" :
                string.Format("{0} {1}", Constants.AudioBitrates[this.trackBarAudioBitrate.Value], Constants.Strings.LABEL_KBPS);
            this.labelVideoBitrate.Text = string.Format("{0} {1}", Constants.VideoBitrates[this.trackBarVideoBitrate.Value], Constants.Strings.LABEL_KBPS);
            this.checkBoxExportAudioSeparate.Enabled = this.checkBoxExportAudio.Checked;
            this.checkBoxExportVideoSeparate.Enabled = this.checkBoxExportVideo.Checked;
            this.checkBoxExportMoviesSeparate.Enabled = this.checkBoxExportMovies.Checked;
            this.radioButtonNextSlide.Enabled = this.checkBoxAdvanceMouseClick.Checked;
            this.radioButtonNextStep.Enabled = this.checkBoxAdvanceMouseClick.Checked;
            this.comboBoxHyperlinksTargets.Enabled = this.checkBoxEnableHyperlinks.Checked;
            this.buttonKeysLoad.Enabled = this.checkBoxEnableKeyboardNavigation.Checked;
            this.buttonKeysSave.Enabled = this.checkBoxEnableKeyboardNavigation.Checked;
            this.buttonKeysReset.Enabled = this.checkBoxEnableKeyboardNavigation.Checked;
            this.textBoxAutoStepTime.Enabled = this.checkBoxAutoStep.Checked;
            this.textBoxSlideMinTime.Enabled = this.checkBoxSlideUseMinTime.Checked;
            // Only the JPG thumbnail format takes a quality, so the bar is enabled only for that
            // extension.
            this.trackBarThumbQuality.Enabled = this._converter.ThumbParams.Extension == Constants.Extensions.JPG;
            this.labelThumbQuality.Text = this.trackBarThumbQuality.Value.ToString();
            this.textBoxPassword.Enabled = this.checkBoxUsePassword.Checked;
            // Every control in the watermark group except its own checkbox follows that checkbox.
            foreach (Control control in this.groupBox6.Controls)
                if (control != this.checkBoxWatermarkAdd)
                    control.Enabled = this.checkBoxWatermarkAdd.Checked;
            // This line comes after the loop because the webpage box also needs its own tick. If
            // the box is one of the group's controls, this overrides the value the loop gave it.
            this.textBoxWatermarkWebpage.Enabled = this.checkBoxWatermarkAdd.Checked && this.checkBoxWatermarkOpenWebpage.Checked;
            this.labelWatermarkCurrentTransparency.Text = this.trackBarWatermarkTransparency.Value + "%";
            this.labelCpuLimit.Text = this.trackBarCpuLimit.Value + "%";
        }

        private void SetTrackBar(TrackBar trackBar, int value)
        {
            // TrackBar.Value throws outside Minimum..Maximum, so the value is clamped first. On a
            // 0..100 bar, 150 sets 100 and -1 sets 0.
            trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, value));
        }

        private void ShowTarget(ComboBox comboBox, string target)
        {
            // A known target selects its entry. Any other target sets index -1 and is shown as
            // free text, which TargetOf then reads back.
            int index = Array.IndexOf(LinkTargets, target);
            comboBox.SelectedIndex = index;
            if (index < 0)
                comboBox.Text = target;
        }

        private string TargetOf(ComboBox comboBox)
        {
            // A selected entry gives its fixed target. Otherwise the result is the trimmed typed
            // text, which is empty when nothing is typed; the handlers ignore an empty target.
            if (comboBox.SelectedIndex >= 0)
                return LinkTargets[comboBox.SelectedIndex];
            return comboBox.Text.Trim();
        }
        #endregion

        #region Changes and code
        /// <summary>
        /// Makes a change that a control asks for, unless the controls are being filled, then
        /// follows it with the dependent controls and the code.
        /// </summary>
        private void Apply(Action change)
        {
            // While the controls are being filled, the change is dropped entirely, so a control
            // that is only showing a setting never writes it back.
            if (this._updating)
                return;
            change();
            // The dependent controls are refreshed before the code is made, so both reflect the
            // change just made.
            this.EnableDependentControls();
            this.UpdateCode();
        }

        /// <summary>
        /// The code reads the opened presentation, so there is none without one.
        /// </summary>
        private void UpdateCode()
        {
            if (this.PresentationOpened)
                this._converter.UpdateSourceCode();
        }

        private void CodeGenerator_CodeUpdated(object sender, EventArgs e)
        {
            // Only the box for the generator's current language is filled. The other tabs keep the
            // code they last received until their tab is selected and the code is made again.
            switch (this._converter.CodeGenerator.Language)
            {
                case LanguageEnum.CommandLine:
                    this.richTextBoxConsoleCode.Text = this._converter.CodeGenerator.Code;
                    break;
                case LanguageEnum.CSharp:
                    this.richTextBoxSharpCode.Text = this._converter.CodeGenerator.Code;
                    break;
                case LanguageEnum.VBNet:
                    this.richTextBoxVisualBasicCode.Text = this._converter.CodeGenerator.Code;
                    break;
            }
        }

        private void tabControlSourceGenerator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab's index is cast straight to LanguageEnum, so the tab order must match the
            // enum: command line, C#, then VB.NET, as in the switch above. The code is then made
            // again in the newly chosen language.
            this._converter.CodeGenerator.Language = (LanguageEnum)this.tabControlSourceGenerator.SelectedIndex;
            this.UpdateCode();
        }

        private void richTextBoxConsoleCode_TextChanged(object sender, EventArgs e)
        {
            // The Execute and Copy buttons are usable only while their box holds code.
            this.buttonExecute.Enabled = this.richTextBoxConsoleCode.Text.Length > 0;
        }

        private void richTextBoxSharpCode_TextChanged(object sender, EventArgs e)
        {
            this.buttonCopyCSharp.Enabled = this.richTextBoxSharpCode.Text.Length > 0;
        }

        private void richTextBoxVisualBasicCode_TextChanged(object sender, EventArgs e)
        {
            this.buttonCopyVBNet.Enabled = this.richTextBoxVisualBasicCode.Text.Length > 0;
        }

        private void checkBoxVerbose_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this._converter.Verbose = this.checkBoxVerbose.Checked);
        }

        private void checkBoxEventsCSharp_CheckedChanged(object sender, EventArgs e)
        {
            // Each events box mirrors the other. Setting the other box's Checked fires its
            // handler, which sets this box to the value it already has. CheckedChanged does not
            // fire for an unchanged value, so the exchange stops after one round.
            this.checkBoxEventsVBNet.Checked = this.checkBoxEventsCSharp.Checked;
            Apply(() => this._converter.EventHandling = this.checkBoxEventsCSharp.Checked);
        }

        private void checkBoxEventsVBNet_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxEventsCSharp.Checked = this.checkBoxEventsVBNet.Checked;
            Apply(() => this._converter.EventHandling = this.checkBoxEventsVBNet.Checked);
        }

        private void buttonCopyCSharp_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.richTextBoxSharpCode.Text);
        }

        private void buttonCopyVBNet_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.richTextBoxVisualBasicCode.Text);
        }

        /// <summary>
        /// Runs the command line with the SDK's ixteNorSDK.exe and shows how it ended.
        /// </summary>
        private void buttonExecute_Click(object sender, EventArgs e)
        {
            string program = Path.Combine(this._converter.InstallPath, Constants.Strings.IXTENOR_FILE_NAME);
            // InstallPath is checked for empty first. Path.Combine with an empty folder gives the
            // bare file name, and File.Exists would then look for it in the current folder.
            if (this._converter.InstallPath == "" || !File.Exists(program))
            {
                Messages.ShowError(Constants.Messages.SDK_IS_NON_INSTALLED, Constants.Messages.CANT_FIND_SDK);
                return;
            }
            // The console code starts with the program name, as CommandLineGenerator writes it.
            // That many characters are cut off, and the rest become the arguments passed to the
            // full program path.
            ProcessStartInfo info = new ProcessStartInfo(program,
                this.richTextBoxConsoleCode.Text.Substring(Constants.Strings.IXTENOR_FILE_NAME.Length).Trim());
            // Output can be redirected only without shell execute, and no console window is shown.
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            this.toolStripStatusLabel.Text = Constants.Strings.IXTENOR_FILE_NAME + "...";
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(info))
            {
                // Standard output is read to its end, then standard error, and both are joined
                // before the wait for exit.
                string output = (process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd()).Trim();
                process.WaitForExit();
                // The status shows the exit code and the last line of output. For empty output,
                // Split gives one empty line, so only the exit code is shown.
                string[] lines = output.Split('\n');
                this.toolStripStatusLabel.Text = string.Format("{0} exited with code {1}. {2}",
                    Constants.Strings.IXTENOR_FILE_NAME, process.ExitCode, lines[lines.Length - 1].Trim());
            }
        }
        #endregion

        #region Presentation, format and conversion
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The chosen path goes into the file box, and that box's TextChanged handler opens the
            // presentation.
            if (this.openFileDialogPpt.ShowDialog(this) == DialogResult.OK)
                this.textBoxFileName.Text = this.openFileDialogPpt.FileName;
        }

        private void textBoxFileName_TextChanged(object sender, EventArgs e)
        {
            // Only an existing file is opened, so a path typed one character at a time opens
            // nothing until it names a file.
            if (!this._updating && File.Exists(this.textBoxFileName.Text))
                this.OpenPresentation(this.textBoxFileName.Text);
        }

        private void OpenPresentation(string fileName)
        {
            // The previous presentation is closed before the new input name is set. If opening
            // fails, the name is cleared so the converter does not keep a file it could not open.
            this._converter.ClosePresentation();
            this._converter.InputFileName = fileName;
            if (this._converter.OpenPresentation())
                this.toolStripStatusLabel.Text = Constants.Messages.SETUP_AND_CONVERT;
            else
                this._converter.InputFileName = "";
            // These calls are made directly, not through Apply. They therefore run even after a
            // failed open, blanking the presentation boxes and disabling the controls that need a
            // presentation.
            this.ShowPresentation();
            this.EnableDependentControls();
            this.UpdateCode();
        }

        private void textBoxOutput_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this._converter.OutputFileName = this.textBoxOutput.Text);
        }

        private void buttonBrowseOutput_Click(object sender, EventArgs e)
        {
            // Thumbnails and Standalone output go to a folder, picked with a folder dialog. Any
            // other output is a single file whose extension follows the EXE setting.
            if (this._converter.ProcessType == ProcessType.Thumbnails || this._converter.Mode == Mode.Standalone)
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.SelectedPath = this._converter.OutputFileName;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.textBoxOutput.Text = dialog.SelectedPath;
                return;
            }
            string extension = this.Settings.GenerateExe ? Constants.Extensions.EXE : Constants.Extensions.SWF;
            // The filter is built from the extension, so swf gives SWF (*.swf)|*.swf. Only the
            // file-name part of the current output is proposed.
            this.saveFileDialogSwf.Filter = string.Format("{0} (*.{1})|*.{1}", extension.ToUpperInvariant(), extension);
            this.saveFileDialogSwf.FileName = Path.GetFileName(this._converter.OutputFileName);
            if (this.saveFileDialogSwf.ShowDialog(this) == DialogResult.OK)
                this.textBoxOutput.Text = this.saveFileDialogSwf.FileName;
        }

        private void SetProcess(RadioButton radioButton, Action change)
        {
            // Radio buttons fire CheckedChanged both when checked and when unchecked, and only the
            // newly checked one makes its change.
            if (!radioButton.Checked)
                return;
            Apply(change);
            // After the change, the presentation boxes and the output name are shown again from
            // the converter.
            this.ShowPresentation();
        }

        private void radioButtonSolidFlash_CheckedChanged(object sender, EventArgs e)
        {
            // Solid, Compound and Standalone set the converter's mode, while Thumbnails and Scan
            // set its process type instead.
            SetProcess(this.radioButtonSolidFlash, () => this._converter.Mode = Mode.Solid);
        }

        private void radioButtonCompound_CheckedChanged(object sender, EventArgs e)
        {
            SetProcess(this.radioButtonCompoundSlides, () => this._converter.Mode = Mode.Compound);
        }

        private void radioButtonStandaloneFlashSlides_CheckedChanged(object sender, EventArgs e)
        {
            SetProcess(this.radioButtonStandaloneSlides, () => this._converter.Mode = Mode.Standalone);
        }

        private void radioButtonThumbnails_CheckedChanged(object sender, EventArgs e)
        {
            SetProcess(this.radioButtonThumbnails, () => this._converter.ProcessType = ProcessType.Thumbnails);
        }

        private void radioButtonScanPresentation_CheckedChanged(object sender, EventArgs e)
        {
            SetProcess(this.radioButtonScanPresentation, () => this._converter.ProcessType = ProcessType.Scan);
        }

        private void checkBoxGenerateEXE_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() =>
            {
                this.Settings.GenerateExe = this.checkBoxGenerateExe.Checked;
                // The output name is recomputed under the new EXE setting, and ShowPresentation
                // then puts it in the output box.
                this._converter.UpdateOutputFileName();
            });
            this.ShowPresentation();
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            // The Convert button is disabled while Process runs on this thread. The converter's
            // events update the status and the progress bar, and the bar is hidden again
            // afterwards.
            this.buttonConvert.Enabled = false;
            this.toolStripProgressBarConversion.Value = 0;
            this.toolStripProgressBarConversion.Visible = true;
            this._converter.Process();
            this.toolStripProgressBarConversion.Visible = false;
            this.buttonConvert.Enabled = true;
        }

        private void converter_FlashSpringEvent(object sender, SingleEventArgs<string> e)
        {
            this.toolStripStatusLabel.Text = e.Value;
        }

        private void converter_FlashSpringSlideProgress(object sender, SingleEventArgs<double> e)
        {
            // The progress fraction becomes a percent clamped to the bar's 0..100. For example,
            // 0.375 shows 37 and 1.2 shows 100.
            this.toolStripProgressBarConversion.Value = Math.Max(0, Math.Min(100, (int)(e.Value * 100)));
        }
        #endregion

        #region General options
        private void textBoxLicenseName_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this._converter.iSPresentationConverter.LicenseName = this.textBoxLicenseName.Text);
        }

        private void textBoxLicenseNumber_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this._converter.iSPresentationConverter.LicenseNumber = this.textBoxLicenseNumber.Text);
        }

        private void textBoxTitle_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this.Presentation.Title = this.textBoxTitle.Text);
        }

        private void textBoxWidth_TextChanged(object sender, EventArgs e)
        {
            int width = DataHelpers.GetInt(this.textBoxWidth.Text);
            // Only a whole width from 1 to MAX_SIZE is applied; other text waits for
            // textBoxWidth_Validating to correct it when the box is left. The factor passed on is
            // the typed width over the native width.
            if (width >= 1 && width <= Constants.MAX_SIZE)
                Apply(() => this.SetSize(width / this._converter.NativeWidth, this.textBoxWidth));
        }

        private void textBoxHeight_TextChanged(object sender, EventArgs e)
        {
            int height = DataHelpers.GetInt(this.textBoxHeight.Text);
            // The height follows the same rule, with its factor taken against the native height.
            if (height >= 1 && height <= Constants.MAX_SIZE)
                Apply(() => this.SetSize(height / this._converter.NativeHeight, this.textBoxHeight));
        }

        private void textBoxScale_TextChanged(object sender, EventArgs e)
        {
            int scale = DataHelpers.GetInt(this.textBoxScale.Text);
            // The scale is a whole percent from 1 to MaxScale; for example, 150 becomes factor
            // 1.5.
            if (scale >= 1 && scale <= this.MaxScale)
                Apply(() => this.SetSize(scale / 100.0, this.textBoxScale));
        }

        /// <summary>
        /// Sizes the presentation to its native size times the factor, which keeps its aspect
        /// ratio, and shows the size in the boxes other than the one typed in.
        /// </summary>
        private void SetSize(double factor, TextBox typedIn)
        {
            // Both sides are computed from the native width, with the height being the scaled
            // width over AspectRatio. With NativeWidth 720, AspectRatio 1.333 and factor 0.5, the
            // width is 360 and the height is round(360 / 1.333) = 270.
            this.Presentation.Width = (float)Math.Round(this._converter.NativeWidth * factor);
            this.Presentation.Height = (float)Math.Round(this._converter.NativeWidth * factor / this._converter.AspectRatio);
            // The flag stops the other boxes' TextChanged handlers from calling SetSize again
            // while they are written. The typed box is skipped so its text and caret stay as the
            // user left them.
            this._updating = true;
            if (typedIn != this.textBoxWidth)
                this.textBoxWidth.Text = DataHelpers.GetString(this.Presentation.Width);
            if (typedIn != this.textBoxHeight)
                this.textBoxHeight.Text = DataHelpers.GetString(this.Presentation.Height);
            if (typedIn != this.textBoxScale)
                this.textBoxScale.Text = DataHelpers.GetString(Math.Max(1, Math.Min(this.MaxScale, Math.Round(factor * 100))));
            // The flag is cleared outright rather than restored, so SetSize must not run while a
            // caller holds the flag. Apply already skips the change in that case.
            this._updating = false;
        }

        /// <summary>
        /// The presentation's scale, in percent of its native size.
        /// </summary>
        private double PresentationScale
        {
            // Rounded to a whole percent: a width of 540 over a native 720 gives 75.
            get { return Math.Round(this.Presentation.Width * 100 / this._converter.NativeWidth); }
        }

        /// <summary>
        /// The largest scale, in percent, that keeps both sides within MAX_SIZE.
        /// </summary>
        private int MaxScale
        {
            // The larger native side bounds the scale. With MAX_SIZE 2000 and a native size of 800
            // x 600, this gives 2000 * 100 / 800 = 250.
            get { return (int)(Constants.MAX_SIZE * 100 / Math.Max(this._converter.NativeWidth, this._converter.NativeHeight)); }
        }

        private void radioButtonExportAll_CheckedChanged(object sender, EventArgs e)
        {
            // Both export radios recompute the range from the current radio state, so whichever
            // event comes last leaves the right value.
            this.textBoxExportRange_TextChanged(sender, e);
        }

        private void radioButtonExportRange_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxExportRange_TextChanged(sender, e);
        }

        private void textBoxExportRange_TextChanged(object sender, EventArgs e)
        {
            // The converter's range is the box text only while the range radio is checked.
            // Otherwise it is empty, which means every slide.
            Apply(() => this._converter.Range = this.radioButtonExportRange.Checked ? this.textBoxExportRange.Text : "");
        }

        private void checkBoxGenerateZip_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.ZipOutput = this.checkBoxGenerateZip.Checked);
        }
        #endregion

        #region Appearance settings
        private void checkBoxFullscreenMode_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Appearance.FullScreen = this.checkBoxFullscreenMode.Checked);
        }

        private void textBoxFrameRate_TextChanged(object sender, EventArgs e)
        {
            int frameRate = DataHelpers.GetInt(this.textBoxFrameRate.Text);
            // Only a whole frame rate from 1 to MAX_FRAME_RATE is applied; anything else waits for
            // textBoxFrameRate_Validating.
            if (frameRate >= 1 && frameRate <= Constants.MAX_FRAME_RATE)
                Apply(() => this.Settings.Appearance.FrameRate = frameRate);
        }

        private void checkBoxScreenResOptimiz_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Appearance.OptimizeImagesForScreenResolution = this.checkBoxScreenResOptimiz.Checked);
        }

        private void comboBoxScreenResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.comboBoxScreenResolution.SelectedIndex;
            // A negative index, which ShowSettings sets for a size not in the list, applies
            // nothing. Otherwise both parallel arrays supply the screen size at that index.
            if (index >= 0)
                Apply(() =>
                {
                    this.Settings.Appearance.ScreenWidth = Constants.ScreenResWidth[index];
                    this.Settings.Appearance.ScreenHeight = Constants.ScreenResHeight[index];
                });
        }

        private void checkBoxImageSmoothing_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Appearance.SmoothImages = this.checkBoxImageSmoothing.Checked);
        }

        private void checkBoxDisableMenu_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Appearance.DisableMenu = this.checkBoxDisableMenu.Checked);
        }

        private void checkBoxDisablePrinting_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.DisablePrinting = this.checkBoxDisablePrinting.Checked);
        }

        private void comboBoxPlayerSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.comboBoxPlayerSkin.SelectedIndex;
            // The combo index and the PlayersSkins index match, as filled in MainForm_Load. The
            // skin's Src, not its name, is stored as SkinName, which ShowSettings looks up by Src.
            if (index >= 0)
                Apply(() => this._converter.SkinName = this._converter.PlayersSkins[index].Src);
        }

        private void comboBoxFlashVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is the version as text, read back as an int through the invariant
            // culture.
            if (this.comboBoxFlashVersion.SelectedIndex >= 0)
                Apply(() => this.Settings.SwfVersion = DataHelpers.GetInt(this.comboBoxFlashVersion.SelectedItem));
        }

        private void checkBoxExportSlideBgnd_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Appearance.ExportSlideBackground = this.checkBoxExportSlideBgnd.Checked);
        }
        #endregion

        #region Media settings
        private void radioButtonSmartImageCompression_CheckedChanged(object sender, EventArgs e)
        {
            // Each image radio acts only when checked. The JPEG bar's scroll handler recomputes
            // the same way, whichever radio is on.
            if (this.radioButtonSmartImageCompression.Checked)
                Apply(this.SetImageQuality);
        }

        private void radioButtonLossyImageCompression_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonLossyImageCompression.Checked)
                Apply(this.SetImageQuality);
        }

        private void radioButtonLosslessImageCompression_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonLosslessImageCompression.Checked)
                Apply(this.SetImageQuality);
        }

        private void trackBarJpegQuality_Scroll(object sender, EventArgs e)
        {
            Apply(this.SetImageQuality);
        }

        /// <summary>
        /// Smart compression is image quality 0 with the JPEG quality of the track bar, lossy is
        /// the track bar's quality for every image, lossless is 100.
        /// </summary>
        private void SetImageQuality()
        {
            MediaSettings media = this.Settings.Media;
            if (this.radioButtonLosslessImageCompression.Checked)
                media.ImageQuality = 100;
            else
            {
                // JpegImageQuality keeps the bar's value for both smart and lossy compression, and
                // ShowSettings puts it back on the bar whenever lossy is not chosen.
                media.JpegImageQuality = this.trackBarJpegQuality.Value;
                media.ImageQuality = this.radioButtonLossyImageCompression.Checked ? this.trackBarJpegQuality.Value : 0;
            }
        }

        private void radioButtonLossyGifCompression_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the image radios, both GIF radios apply on every change, checked or not.
            // SetGifQuality reads the radios' current state, so the stored result is the same
            // either way.
            Apply(this.SetGifQuality);
        }

        private void radioButtonLosslessGifCompression_CheckedChanged(object sender, EventArgs e)
        {
            Apply(this.SetGifQuality);
        }

        private void trackBarGifQuality_Scroll(object sender, EventArgs e)
        {
            Apply(this.SetGifQuality);
        }

        private void SetGifQuality()
        {
            // Lossless is stored as 100, which ShowSettings reads back as lossless.
            this.Settings.Media.GifImageQuality = this.radioButtonLossyGifCompression.Checked ? this.trackBarGifQuality.Value : 100;
        }

        private void checkBoxKeepOriginalAudioQuality_CheckedChanged(object sender, EventArgs e)
        {
            Apply(this.SetAudioBitrate);
        }

        private void trackBarAudioBitrate_Scroll(object sender, EventArgs e)
        {
            Apply(this.SetAudioBitrate);
        }

        private void SetAudioBitrate()
        {
            // The bar's index is turned into kbps through AudioBitrates and cast to the enum, so
            // bar 1 stores AudioBitrates[1]. The keep box stores AB_ORIGINAL instead and leaves
            // the bar as it was.
            this.Settings.Media.AudioBitrate = this.checkBoxKeepOriginalAudioQuality.Checked ? AudioBitrateEnum.AB_ORIGINAL :
                (AudioBitrateEnum)Constants.AudioBitrates[this.trackBarAudioBitrate.Value];
        }

        private void trackBaVideoBitrate_Scroll(object sender, EventArgs e)
        {
            // The video bar also indexes its bitrate array, and the stored value is the array
            // entry.
            Apply(() => this.Settings.Media.VideoBitrate = Constants.VideoBitrates[this.trackBarVideoBitrate.Value]);
        }

        private void checkBoxExportAudio_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Media.ExportAudio = this.checkBoxExportAudio.Checked);
        }

        private void checkBoxExportAudioSeparate_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Media.StoreAudioExternally = this.checkBoxExportAudioSeparate.Checked);
        }

        private void checkBoxExportVideo_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Media.ExportVideo = this.checkBoxExportVideo.Checked);
        }

        private void checkBoxExportVideoSeparate_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Media.StoreVideoExternally = this.checkBoxExportVideoSeparate.Checked);
        }

        private void checkBoxExportMovies_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Media.ExportEmbeddedFlash = this.checkBoxExportMovies.Checked);
        }

        private void checkBoxExportMoviesSeparate_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Media.StoreFlashExternally = this.checkBoxExportMoviesSeparate.Checked);
        }

        private void comboBoxVideoPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is cast back to the enum, the reverse of what ShowSettings does.
            Apply(() => this.Settings.Media.VideoPlayerType = (VideoPlayerTypeEnum)this.comboBoxVideoPlayer.SelectedIndex);
        }

        private void checkBoxRasterize_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Media.RasterizeChartsAndGraphs = this.checkBoxRasterize.Checked);
        }

        private void checkBoxSmartArtProcessing_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Media.AdvancedSmartArtProcessing = this.checkBoxAdvancedSmartArtProcessing.Checked);
        }
        #endregion

        #region Navigation & Playback
        private void checkBoxAdvanceMouseClick_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Navigation.AdvanceOnMouseClick = this.checkBoxAdvanceMouseClick.Checked);
        }

        private void radioButtonNextSlide_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked radio writes the advance type.
            if (this.radioButtonNextSlide.Checked)
                Apply(() => this.Settings.Navigation.AdvanceType = MouseClickAdvanceType.MCAT_NEXT_SLIDE);
        }

        private void radioButtonNextStep_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonNextStep.Checked)
                Apply(() => this.Settings.Navigation.AdvanceType = MouseClickAdvanceType.MCAT_NEXT_STEP);
        }

        private void checkBoxEnableKeyboardNavigation_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Navigation.KeyboardEnabled = this.checkBoxEnableKeyboardNavigation.Checked);
        }

        private void checkBoxEnableHyperlinks_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Navigation.EnableHyperlinks = this.checkBoxEnableHyperlinks.Checked);
        }

        private void comboBoxHyperlinksTargets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking an entry and typing both go through the text handler, which reads either
            // form through TargetOf.
            this.comboBoxHyperlinksTargets_TextChanged(sender, e);
        }

        private void comboBoxHyperlinksTargets_TextChanged(object sender, EventArgs e)
        {
            string target = this.TargetOf(this.comboBoxHyperlinksTargets);
            // An empty target, such as a box cleared while typing, is not applied.
            // comboBoxHyperlinksTargets_Validating puts the current target back when the box is
            // left.
            if (target != "")
                Apply(() => this.Settings.Navigation.HyperlinksTarget = target);
        }

        private void checkBoxEnableAnimation_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Playback.EnableAnimationEffects = this.checkBoxEnableAnimation.Checked);
        }

        private void checkBoxEnableTransition_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Playback.EnableTransitionEffects = this.checkBoxEnableTransition.Checked);
        }

        private void checkBoxLoop_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Playback.LoopPresentation = this.checkBoxLoop.Checked);
        }

        private void checkBoxAutoStart_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Playback.AutoStart = this.checkBoxAutoStart.Checked);
        }

        private void checkBoxAutoStep_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Playback.AutomaticStepAdvance = this.checkBoxAutoStep.Checked);
        }

        private void textBoxAutoStepTime_TextChanged(object sender, EventArgs e)
        {
            double time;
            // A time may be any number of 0 or more, with a comma taken as the decimal point, so
            // 2,5 applies 2.5. A negative number or other text waits for validation.
            if (DataHelpers.TryGetDouble(this.textBoxAutoStepTime.Text, out time) && time >= 0)
                Apply(() => this.Settings.Playback.StepAdvanceTime = (float)time);
        }

        private void checkBoxSlideChangeAuto_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Playback.ChangeSlidesAutomatically = this.checkBoxSlideChangeAuto.Checked);
        }

        private void checkBoxSlideUseMinTime_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Playback.UseMinimalSlideDuration = this.checkBoxSlideUseMinTime.Checked);
        }

        private void textBoxSlideMinTime_TextChanged(object sender, EventArgs e)
        {
            double time;
            if (DataHelpers.TryGetDouble(this.textBoxSlideMinTime.Text, out time) && time >= 0)
                Apply(() => this.Settings.Playback.MinimalSlideDuration = (float)time);
        }
        #endregion

        #region Miscellaneous settings
        private void trackBarCpuLimit_Scroll(object sender, EventArgs e)
        {
            Apply(() => this.Settings.CpuLimit = this.trackBarCpuLimit.Value);
        }

        private void checkBoxLogFile_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the log box with no name fills in a default name in the presentation's
            // folder. This is skipped while the controls are being filled, so loading settings
            // never invents a name.
            if (!this._updating && this.checkBoxLogFile.Checked && this.textBoxLogFileName.Text == "")
                this.textBoxLogFileName.Text = this.DefaultFileName(Constants.Strings.LOG_FILE_NAME);
            // This runs whether the box was ticked or unticked, so unticking stores an empty log
            // file, which means no log.
            this.textBoxLogFile_TextChanged(sender, e);
        }

        private void textBoxLogFile_TextChanged(object sender, EventArgs e)
        {
            // The file name counts only while the box is ticked; otherwise the setting is empty.
            Apply(() => this.Settings.LogFile = this.checkBoxLogFile.Checked ? this.textBoxLogFileName.Text : "");
        }

        private void buttonLogFileBrowse_Click(object sender, EventArgs e)
        {
            this.saveFileDialogLog.FileName = this.textBoxLogFileName.Text;
            if (this.saveFileDialogLog.ShowDialog(this) == DialogResult.OK)
                this.textBoxLogFileName.Text = this.saveFileDialogLog.FileName;
        }

        private void checkBoxGenerateXml_CheckedChanged(object sender, EventArgs e)
        {
            // The XML box works the same way: a default name when it is ticked while empty, and an
            // empty content file when unticked.
            if (!this._updating && this.checkBoxGenerateXml.Checked && this.textBoxXmlFileName.Text == "")
                this.textBoxXmlFileName.Text = this.DefaultFileName(Constants.Strings.XML_DESCRIPTION_FILE_NAME);
            this.textBoxXmlFileName_TextChanged(sender, e);
        }

        private void textBoxXmlFileName_TextChanged(object sender, EventArgs e)
        {
            // The XML content file belongs to the presentation object rather than to Settings, so
            // ShowPresentation shows it only while a presentation is open.
            Apply(() => this.Presentation.XmlContentFile = this.checkBoxGenerateXml.Checked ? this.textBoxXmlFileName.Text : "");
        }

        private void buttonXmlFileBrowse_Click(object sender, EventArgs e)
        {
            this.saveFileDialogXml.FileName = this.textBoxXmlFileName.Text;
            if (this.saveFileDialogXml.ShowDialog(this) == DialogResult.OK)
                this.textBoxXmlFileName.Text = this.saveFileDialogXml.FileName;
        }

        /// <summary>
        /// The file of that name in the presentation's folder, or in the current folder.
        /// </summary>
        private string DefaultFileName(string name)
        {
            // With an input file, the folder is the one holding its full path, so GetFullPath
            // first makes a relative input name absolute. With no input file, the current folder
            // is used.
            string folder = this._converter.InputFileName != "" ?
                Path.GetDirectoryName(Path.GetFullPath(this._converter.InputFileName)) : Environment.CurrentDirectory;
            return Path.Combine(folder, name);
        }

        private void checkBoxPreserveCompleteInfo_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.PreserveCompletePresentationInfo = this.checkBoxPreserveCompleteInfo.Checked);
        }
        #endregion

        #region Thumbnails
        private void comboBoxThumbFileFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a selected format is applied. EnableDependentControls then enables the quality
            // bar for JPG alone.
            if (this.comboBoxThumbFileFormat.SelectedIndex >= 0)
                Apply(() => this._converter.ThumbParams.Extension = this.comboBoxThumbFileFormat.SelectedItem.ToString());
        }

        private void textBoxThumbPrefix_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this._converter.ThumbParams.Prefix = this.textBoxThumbPrefix.Text);
        }

        private void textBoxThumbWidth_TextChanged(object sender, EventArgs e)
        {
            int width = DataHelpers.GetInt(this.textBoxThumbWidth.Text);
            // Thumbnail sizes follow the same 1 to MAX_SIZE rule as the presentation size, but
            // each side is stored on its own without keeping an aspect ratio.
            if (width >= 1 && width <= Constants.MAX_SIZE)
                Apply(() => this._converter.ThumbParams.Width = width);
        }

        private void textBoxThumbHeight_TextChanged(object sender, EventArgs e)
        {
            int height = DataHelpers.GetInt(this.textBoxThumbHeight.Text);
            if (height >= 1 && height <= Constants.MAX_SIZE)
                Apply(() => this._converter.ThumbParams.Height = height);
        }

        private void trackBarThumbQuality_Scroll(object sender, EventArgs e)
        {
            Apply(() => this._converter.ThumbParams.Quality = this.trackBarThumbQuality.Value);
        }
        #endregion

        #region Plugins
        private void jsConnectorCb_CheckedChanged(object sender, EventArgs e)
        {
            Apply(this.SetBuiltInPlugins);
        }

        private void as3ConnectorCb_CheckedChanged(object sender, EventArgs e)
        {
            Apply(this.SetBuiltInPlugins);
        }

        private void SetBuiltInPlugins()
        {
            // The list is rebuilt from both boxes on every change and joined with commas, the form
            // ShowSettings parses back. With neither box ticked, it is an empty string.
            PluginsList plugins = new PluginsList();
            if (this.jsConnectorCb.Checked)
                plugins.Plugins.Add(Constants.BuiltInPlugins.JS_PLUGIN);
            if (this.as3ConnectorCb.Checked)
                plugins.Plugins.Add(Constants.BuiltInPlugins.AS3_PLUGIN);
            this._converter.BuiltInPlugins = string.Join(",", plugins.Plugins);
        }
        #endregion

        #region Protection
        private void textBoxAllowedDomain_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Protection.AllowDomain = this.textBoxAllowedDomain.Text);
        }

        private void textBoxRestrictedDomain_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Protection.RestrictedDomain = this.textBoxRestrictedDomain.Text);
        }

        private void checkBoxUsePassword_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking reapplies the password through the text handler: the box text
            // when ticked, and empty, meaning no password, when unticked.
            this.textBoxPassword_TextChanged(sender, e);
        }

        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Protection.PasswordSettings.Password = this.checkBoxUsePassword.Checked ? this.textBoxPassword.Text : "");
        }
        #endregion

        #region Input checks
        private void textBoxes_KeyDown(object sender, KeyEventArgs e)
        {
            // The verdict is kept for the KeyPress that follows this key.
            this._nonNumberEntered = !IsNumberKey(e);
        }

        /// <summary>
        /// As textBoxes_KeyDown, and a minus at the start of a box that has none yet.
        /// </summary>
        private void textBoxesNegatives_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // A minus is let through only as the first character of a box that has no minus yet,
            // from either minus key without Shift. In 12 with the caret at 0 it gives -12, and a
            // second minus is refused.
            bool minus = (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract) && !e.Shift &&
                textBox.SelectionStart == 0 && !textBox.Text.Contains("-");
            this._nonNumberEntered = !IsNumberKey(e) && !minus;
        }

        private static bool IsNumberKey(KeyEventArgs e)
        {
            // Shift or Alt with any key, such as Shift+1, is refused, because those combinations
            // type characters other than digits.
            if (e.Shift || e.Alt)
                return false;
            // Digits from both key rows, Backspace, Delete, the Left, Right, Home and End caret
            // keys, Tab, and any Control combination pass. So Control shortcuts such as copy and
            // paste still reach the box.
            return (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) ||
                e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right ||
                e.KeyCode == Keys.Home || e.KeyCode == Keys.End || e.KeyCode == Keys.Tab || e.Control;
        }

        /// <summary>
        /// Lets only digits and control keys into the numeric boxes, and the minus that a KeyDown
        /// handler let through.
        /// </summary>
        private void textBoxes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A minus passes here only when the KeyDown handler allowed it. A box using
            // textBoxes_KeyDown marks a minus as a non-number key, so it is refused there.
            bool allowed = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '-';
            if (this._nonNumberEntered || !allowed)
                e.Handled = true;
            // The flag is cleared after each character so that one refused key does not block the
            // next.
            this._nonNumberEntered = false;
        }

        /// <summary>
        /// Keeps the box's number within min..max: out of range, or no number at all, it shows the
        /// error and puts the closest valid value back (for no number, the current value).
        /// </summary>
        private void ValidateNumber(TextBox textBox, double min, double max, double current, bool integer,
            string rangeMessage, string caption)
        {
            double value;
            // A non-integer in an integer box counts as no number, so 2.5 puts back the current
            // value.
            bool isNumber = DataHelpers.TryGetDouble(textBox.Text, out value) &&
                (!integer || value == Math.Floor(value));
            // A number out of range becomes its nearest bound, so 150 in 1..100 gives 100.
            double closest = isNumber ? Math.Max(min, Math.Min(max, value)) : current;
            if (isNumber && closest == value)
                return;
            // The invalid-number text leads the message when there is no number or no range
            // message, so a box with an empty range message still names the error. The
            // closest-value text ends the message in every case.
            Messages.ShowError((!isNumber || rangeMessage == "" ? Constants.Messages.ERROR_INVALID_NUMERIC : "") +
                rangeMessage + Constants.Messages.ERROR_CLOSEST_VALUE, caption);
            // Writing the text fires TextChanged with a valid value, which that handler then
            // applies. Cancel is never set, so focus moves on.
            textBox.Text = DataHelpers.GetString(closest);
        }

        private void textBoxWidth_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Width and height are checked against 1..MAX_SIZE, falling back to the presentation's
            // current size.
            ValidateNumber(this.textBoxWidth, 1, Constants.MAX_SIZE, this.Presentation.Width, true,
                Constants.Messages.ERROR_INVALID_DIMENSION, Constants.Messages.CAPTION_DIMENSIONS);
        }

        private void textBoxHeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(this.textBoxHeight, 1, Constants.MAX_SIZE, this.Presentation.Height, true,
                Constants.Messages.ERROR_INVALID_DIMENSION, Constants.Messages.CAPTION_DIMENSIONS);
        }

        private void textBoxScale_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The scale's range message is built with the current MaxScale, so with the earlier
            // example it names 1 and 250.
            ValidateNumber(this.textBoxScale, 1, this.MaxScale, this.PresentationScale, true,
                "An integer between 1 and " + this.MaxScale + " is required. ", Constants.Messages.CAPTION_DIMENSIONS);
        }

        private void textBoxThumbWidth_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(this.textBoxThumbWidth, 1, Constants.MAX_SIZE, this._converter.ThumbParams.Width, true,
                Constants.Messages.ERROR_INVALID_DIMENSION, Constants.Messages.CAPTION_DIMENSIONS);
        }

        private void textBoxThumbHeight_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(this.textBoxThumbHeight, 1, Constants.MAX_SIZE, this._converter.ThumbParams.Height, true,
                Constants.Messages.ERROR_INVALID_DIMENSION, Constants.Messages.CAPTION_DIMENSIONS);
        }

        private void textBoxFrameRate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(this.textBoxFrameRate, 1, Constants.MAX_FRAME_RATE, this.Settings.Appearance.FrameRate, true,
                Constants.Messages.ERROR_INVALID_FRAMERATE, Constants.Strings.MAIN_FORM_TITLE);
        }

        private void textBoxAutoStepTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The times have no upper bound and no range message. Only text that is not a number
            // is corrected, along with a negative number, which is clamped to 0.
            ValidateNumber(this.textBoxAutoStepTime, 0, double.MaxValue, this.Settings.Playback.StepAdvanceTime, false,
                "", Constants.Messages.CAPTION_NAVIGATION);
        }

        private void textBoxSlideMinTime_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateNumber(this.textBoxSlideMinTime, 0, double.MaxValue, this.Settings.Playback.MinimalSlideDuration, false,
                "", Constants.Messages.CAPTION_NAVIGATION);
        }

        /// <summary>
        /// A blank target window is no target: the current one is put back.
        /// </summary>
        private void comboBoxHyperlinksTargets_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.comboBoxHyperlinksTargets.Text.Trim() == "")
                this.ShowTarget(this.comboBoxHyperlinksTargets, this.Settings.Navigation.HyperlinksTarget);
        }
        #endregion

        #region Settings menu
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no settings file yet, Save acts as Save As.
            if (this._settingsFileName == "")
                this.saveAsToolStripMenuItem_Click(sender, e);
            else
                this.SaveSettings(this._settingsFileName);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialogSettings.ShowDialog(this) == DialogResult.OK)
                this.SaveSettings(this.saveFileDialogSettings.FileName);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialogSettings.ShowDialog(this) == DialogResult.OK)
                this.LoadSettings(this.openFileDialogSettings.FileName);
        }

        /// <summary>
        /// A fresh SDK converter gives every setting its default.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The audio is stopped and the input name kept before Clear, because the presentation
            // is opened again afterwards from that name.
            this.StopAudio();
            string inputFileName = this._converter.InputFileName;
            this._converter.Clear();
            // After Clear, the converter resubscribes its events and the code generator is pointed
            // at its presentation converter again. The lines that follow reset by hand the values
            // kept outside the SDK settings: keyboard file, range, skin, plugins and thumbnail
            // values.
            this._converter.SubscribeForEvents();
            this._converter.CodeGenerator.CurrentConverter = this._converter.iSPresentationConverter;
            this._converter.CodeGenerator.NETSourceGenerator.KeyboardSettingsFile = "";
            this._converter.Range = "";
            this._converter.SkinName = "";
            this._converter.BuiltInPlugins = "";
            this._converter.ThumbParams = new ThumbnailParams();
            // The input name is cleared before the presentation is reopened, and opening sets it
            // again. If no presentation was open before, none is opened.
            this._converter.InputFileName = "";
            if (inputFileName != "")
                this.OpenPresentation(inputFileName);
            // ShowSettings runs after the reopen, so the presentation boxes show the reopened
            // file.
            this.ShowSettings();
            this.UpdateCode();
        }

        /// <summary>
        /// Writes the settings in the layout that iSSettings reads.
        /// </summary>
        private void SaveSettings(string fileName)
        {
            ixteNor.Settings settings = this.Settings;
            XmlDocument document = new XmlDocument();
            // The root element carries the general settings, and each group is a child element.
            // The player element sits inside playback, holding the converter's skin and plugins.
            XmlElement root = AddSettingsElement(document, "settings",
                SettingsName.General.cpuLimit, settings.CpuLimit,
                SettingsName.General.logFile, settings.LogFile,
                SettingsName.General.temporaryFolder, settings.TemporaryFolder,
                SettingsName.General.zipOutput, settings.ZipOutput,
                SettingsName.General.allowedDomain, settings.Protection.AllowDomain,
                SettingsName.General.restrictedDomain, settings.Protection.RestrictedDomain,
                SettingsName.General.swfVersion, settings.SwfVersion,
                SettingsName.General.disablePrinting, settings.DisablePrinting,
                SettingsName.General.preserveCompletePresentationInformation, settings.PreserveCompletePresentationInfo);
            AddSettingsElement(root, "appearance",
                SettingsName.Appearance.frameRate, settings.Appearance.FrameRate,
                SettingsName.Appearance.backgroundColor, settings.Appearance.BackgroundColor,
                SettingsName.Appearance.fullScreen, settings.Appearance.FullScreen,
                SettingsName.Appearance.screenHeight, settings.Appearance.ScreenHeight,
                SettingsName.Appearance.screenWidth, settings.Appearance.ScreenWidth,
                SettingsName.Appearance.optimizeImagesForScreenResolution, settings.Appearance.OptimizeImagesForScreenResolution,
                SettingsName.Appearance.smoothImages, settings.Appearance.SmoothImages,
                SettingsName.Appearance.exportSlideBackground, settings.Appearance.ExportSlideBackground,
                SettingsName.Appearance.preloaderId, settings.Appearance.PreloaderId);
            AddSettingsElement(root, "media",
                SettingsName.Media.imageQuality, settings.Media.ImageQuality,
                SettingsName.Media.audioBitrate, (int)settings.Media.AudioBitrate,
                SettingsName.Media.videoBitrate, settings.Media.VideoBitrate,
                SettingsName.Media.exportAudio, settings.Media.ExportAudio,
                SettingsName.Media.exportVideo, settings.Media.ExportVideo,
                SettingsName.Media.exportEmbeddedFlash, settings.Media.ExportEmbeddedFlash,
                SettingsName.Media.jpegImageQuality, settings.Media.JpegImageQuality);
            XmlElement playback = AddSettingsElement(root, "playback",
                SettingsName.Playback.loopPresentation, settings.Playback.LoopPresentation,
                SettingsName.Playback.enableAnimationEffects, settings.Playback.EnableAnimationEffects,
                SettingsName.Playback.enableTransitionEffects, settings.Playback.EnableTransitionEffects,
                SettingsName.Playback.stepAdvance, settings.Playback.AutomaticStepAdvance,
                SettingsName.Playback.stepAdvanceTime, settings.Playback.StepAdvanceTime,
                SettingsName.Playback.slideChangeAuto, settings.Playback.ChangeSlidesAutomatically,
                SettingsName.Playback.slideUseMinTime, settings.Playback.UseMinimalSlideDuration,
                SettingsName.Playback.slideMinTime, settings.Playback.MinimalSlideDuration);
            // SkinName and BuiltInPlugins come from the converter, not from the SDK settings.
            AddSettingsElement(playback, "player",
                SettingsName.Player.playerPath, this._converter.SkinName,
                SettingsName.Player.corePlugins, this._converter.BuiltInPlugins);
            AddSettingsElement(root, "navigation",
                SettingsName.Navigation.advanceOnMoudeClick, settings.Navigation.AdvanceOnMouseClick,
                SettingsName.Navigation.keyboardEnabled, settings.Navigation.KeyboardEnabled,
                SettingsName.Navigation.advanceType, (int)settings.Navigation.AdvanceType,
                SettingsName.Navigation.hyperlinksTarget, settings.Navigation.HyperlinksTarget,
                SettingsName.Navigation.enableHyperlinks, settings.Navigation.EnableHyperlinks);
            try
            {
                // The remembered file name changes only after a successful save. A failure shows
                // the message and keeps the old name.
                document.Save(fileName);
                this._settingsFileName = fileName;
            }
            catch (Exception e)
            {
                Messages.ShowError(e.Message, Constants.Messages.CANT_SAVE_SETTINGS);
            }
        }

        /// <summary>
        /// Adds an element with the attributes given as name, value pairs.
        /// </summary>
        private static XmlElement AddSettingsElement(XmlNode parent, string name, params object[] attributes)
        {
            // An XmlDocument has no OwnerDocument, so the root element is created from the parent
            // itself, while deeper elements use the parent's document.
            XmlDocument document = parent as XmlDocument ?? parent.OwnerDocument;
            XmlElement element = document.CreateElement(name);
            // Attributes come as name, value pairs, so the array needs an even length; with an odd
            // length, attributes[i + 1] throws for the last name. Values go through
            // DataHelpers.GetString, so numbers use the invariant culture and a bool is written as
            // True or False.
            for (int i = 0; i < attributes.Length; i += 2)
                element.SetAttribute((string)attributes[i], DataHelpers.GetString(attributes[i + 1]));
            parent.AppendChild(element);
            return element;
        }

        /// <summary>
        /// Applies each value that the file holds to the settings and the controls.
        /// </summary>
        private void LoadSettings(string fileName)
        {
            iSSettings file = new iSSettings();
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(fileName);
                // The file is parsed here only to check that its root is named settings. A wrong
                // root raises an XmlException whose message is the file name, and it is reported
                // like any parse error.
                if (document.DocumentElement.Name != "settings")
                    throw new XmlException(fileName);
                // iSSettings then reads the same file. No setting changes unless both steps
                // succeed.
                file.LoadDefault(fileName);
            }
            catch (Exception e)
            {
                Messages.ShowError(e.Message, Constants.Messages.CANT_LOAD_SETTINGS);
                return;
            }
            ixteNor.Settings settings = this.Settings;
            // Values read through ReadInt, ReadBoolean and ReadFloat keep the current value when
            // the file's text is empty. Values read straight with GetString take whatever text it
            // gives, including an empty one.
            settings.CpuLimit = ReadInt(file, SettingsName.General.cpuLimit, settings.CpuLimit);
            settings.LogFile = file.GetString(SettingsName.General.logFile);
            settings.TemporaryFolder = file.GetString(SettingsName.General.temporaryFolder);
            settings.ZipOutput = ReadBoolean(file, SettingsName.General.zipOutput, settings.ZipOutput);
            settings.Protection.AllowDomain = file.GetString(SettingsName.General.allowedDomain);
            settings.Protection.RestrictedDomain = file.GetString(SettingsName.General.restrictedDomain);
            settings.SwfVersion = ReadInt(file, SettingsName.General.swfVersion, settings.SwfVersion);
            settings.DisablePrinting = ReadBoolean(file, SettingsName.General.disablePrinting, settings.DisablePrinting);
            settings.PreserveCompletePresentationInfo = ReadBoolean(file, SettingsName.General.preserveCompletePresentationInformation,
                settings.PreserveCompletePresentationInfo);

            AppearanceSettings appearance = settings.Appearance;
            appearance.FrameRate = (float)ReadFloat(file, SettingsName.Appearance.frameRate, appearance.FrameRate);
            // The colour passes through int: the uint is cast for the fallback, and the result is
            // cast back after reading.
            appearance.BackgroundColor = (uint)ReadInt(file, SettingsName.Appearance.backgroundColor, (int)appearance.BackgroundColor);
            appearance.FullScreen = ReadBoolean(file, SettingsName.Appearance.fullScreen, appearance.FullScreen);
            appearance.ScreenHeight = ReadInt(file, SettingsName.Appearance.screenHeight, appearance.ScreenHeight);
            appearance.ScreenWidth = ReadInt(file, SettingsName.Appearance.screenWidth, appearance.ScreenWidth);
            appearance.OptimizeImagesForScreenResolution = ReadBoolean(file, SettingsName.Appearance.optimizeImagesForScreenResolution,
                appearance.OptimizeImagesForScreenResolution);
            appearance.SmoothImages = ReadBoolean(file, SettingsName.Appearance.smoothImages, appearance.SmoothImages);
            appearance.ExportSlideBackground = ReadBoolean(file, SettingsName.Appearance.exportSlideBackground, appearance.ExportSlideBackground);
            appearance.PreloaderId = file.GetString(SettingsName.Appearance.preloaderId);

            MediaSettings media = settings.Media;
            media.ImageQuality = ReadInt(file, SettingsName.Media.imageQuality, media.ImageQuality);
            media.AudioBitrate = (AudioBitrateEnum)ReadInt(file, SettingsName.Media.audioBitrate, (int)media.AudioBitrate);
            media.VideoBitrate = ReadInt(file, SettingsName.Media.videoBitrate, media.VideoBitrate);
            media.ExportAudio = ReadBoolean(file, SettingsName.Media.exportAudio, media.ExportAudio);
            media.ExportVideo = ReadBoolean(file, SettingsName.Media.exportVideo, media.ExportVideo);
            media.ExportEmbeddedFlash = ReadBoolean(file, SettingsName.Media.exportEmbeddedFlash, media.ExportEmbeddedFlash);
            media.JpegImageQuality = ReadInt(file, SettingsName.Media.jpegImageQuality, media.JpegImageQuality);

            PlaybackSettings playback = settings.Playback;
            playback.LoopPresentation = ReadBoolean(file, SettingsName.Playback.loopPresentation, playback.LoopPresentation);
            playback.EnableAnimationEffects = ReadBoolean(file, SettingsName.Playback.enableAnimationEffects, playback.EnableAnimationEffects);
            playback.EnableTransitionEffects = ReadBoolean(file, SettingsName.Playback.enableTransitionEffects, playback.EnableTransitionEffects);
            playback.AutomaticStepAdvance = ReadBoolean(file, SettingsName.Playback.stepAdvance, playback.AutomaticStepAdvance);
            playback.StepAdvanceTime = (float)ReadFloat(file, SettingsName.Playback.stepAdvanceTime, playback.StepAdvanceTime);
            playback.ChangeSlidesAutomatically = ReadBoolean(file, SettingsName.Playback.slideChangeAuto, playback.ChangeSlidesAutomatically);
            playback.UseMinimalSlideDuration = ReadBoolean(file, SettingsName.Playback.slideUseMinTime, playback.UseMinimalSlideDuration);
            playback.MinimalSlideDuration = (float)ReadFloat(file, SettingsName.Playback.slideMinTime, playback.MinimalSlideDuration);
            this._converter.SkinName = file.GetString(SettingsName.Player.playerPath);
            this._converter.BuiltInPlugins = file.GetString(SettingsName.Player.corePlugins);

            NavigationSettings navigation = settings.Navigation;
            navigation.AdvanceOnMouseClick = ReadBoolean(file, SettingsName.Navigation.advanceOnMoudeClick, navigation.AdvanceOnMouseClick);
            navigation.KeyboardEnabled = ReadBoolean(file, SettingsName.Navigation.keyboardEnabled, navigation.KeyboardEnabled);
            navigation.AdvanceType = (MouseClickAdvanceType)ReadInt(file, SettingsName.Navigation.advanceType, (int)navigation.AdvanceType);
            // An empty hyperlink target is ignored and the current one kept, since an empty target
            // would select no window.
            if (file.GetString(SettingsName.Navigation.hyperlinksTarget) != "")
                navigation.HyperlinksTarget = file.GetString(SettingsName.Navigation.hyperlinksTarget);
            navigation.EnableHyperlinks = ReadBoolean(file, SettingsName.Navigation.enableHyperlinks, navigation.EnableHyperlinks);

            // The name is remembered for Save only once the file has been read, and then the
            // controls and the code follow the new settings.
            this._settingsFileName = fileName;
            this.ShowSettings();
            this.UpdateCode();
        }

        private static int ReadInt(iSSettings file, string name, int current)
        {
            // An empty string counts as no value, so the current value is returned; otherwise the
            // file's typed value is.
            return file.GetString(name) == "" ? current : file.GetInt(name);
        }

        private static bool ReadBoolean(iSSettings file, string name, bool current)
        {
            return file.GetString(name) == "" ? current : file.GetBoolean(name);
        }

        private static double ReadFloat(iSSettings file, string name, double current)
        {
            return file.GetString(name) == "" ? current : file.GetFloat(name);
        }
        #endregion

        #region Keyboard navigation
        private void buttonKeysLoad_Click(object sender, EventArgs e)
        {
            if (this.openFileDialogKeys.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                // The file name is handed to the code generator only if Load succeeds, because the
                // assignment follows it inside the try. The code is made again either way.
                this.Settings.Navigation.Keyboard.Load(this.openFileDialogKeys.FileName);
                this._converter.CodeGenerator.NETSourceGenerator.KeyboardSettingsFile = this.openFileDialogKeys.FileName;
            }
            catch (Exception ex)
            {
                Messages.ShowError(ex.Message, Constants.Messages.CANT_LOAD_SETTINGS);
            }
            this.UpdateCode();
        }

        private void buttonKeysSave_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialogKeys.ShowDialog(this) != DialogResult.OK)
                return;
            try
            {
                this.Settings.Navigation.Keyboard.Save(this.saveFileDialogKeys.FileName);
            }
            catch (Exception ex)
            {
                Messages.ShowError(ex.Message, Constants.Messages.CANT_SAVE_SETTINGS);
            }
        }

        private void buttonKeysReset_Click(object sender, EventArgs e)
        {
            // Reset copies the keyboard XML of the generator's default converter and drops the
            // file name, so the generated code no longer refers to a keyboard file.
            this.Settings.Navigation.Keyboard.SettingsXML = this._converter.CodeGenerator.DefaultConverter.Settings.Navigation.Keyboard.SettingsXML;
            this._converter.CodeGenerator.NETSourceGenerator.KeyboardSettingsFile = "";
            this.UpdateCode();
        }
        #endregion

        #region Licence
        private void btnActivateLicense_Click(object sender, EventArgs e)
        {
            ixteNor.PresentationConverter converter = this._converter.iSPresentationConverter;
            // Activation uses the name and number as typed. On failure, the converter's last error
            // description is shown.
            if (converter.Activate(this.textBoxLicenseName.Text, this.textBoxLicenseNumber.Text))
                Messages.ShowInfo(Constants.Messages.ACTIVATION_SUCCEEDED, Constants.Strings.MAIN_FORM_TITLE);
            else
                Messages.ShowError(converter.LastErrorDescription, Constants.Messages.ACTIVATION_NAME_AND_KEYS_FAILED);
        }

        private void btnActivateManually_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends. Only OK leads to an activation,
            // which uses the trimmed code.
            using (ActivationCodeForm form = new ActivationCodeForm())
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
                ixteNor.PresentationConverter converter = this._converter.iSPresentationConverter;
                if (converter.ActivateManually(form.ActivationCode))
                    Messages.ShowInfo(Constants.Messages.ACTIVATION_SUCCEEDED, Constants.Strings.MAIN_FORM_TITLE);
                else
                    Messages.ShowError(converter.LastErrorDescription, Constants.Messages.ACTIVATION_FAILED);
            }
        }

        private void btnDeactivateLicense_Click(object sender, EventArgs e)
        {
            ixteNor.PresentationConverter converter = this._converter.iSPresentationConverter;
            // Only a failed deactivation shows a message; a successful one shows nothing.
            if (!converter.Deactivate())
                Messages.ShowError(converter.LastErrorDescription, Constants.Strings.MAIN_FORM_TITLE);
        }
        #endregion

        #region Background audio
        private void buttonAudioBrowse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialogAudio.ShowDialog(this) == DialogResult.OK)
                this.textBoxAudioFile.Text = this.openFileDialogAudio.FileName;
        }

        private void textBoxAudioFile_TextChanged(object sender, EventArgs e)
        {
            // The background audio belongs to the presentation object, and the audio group is
            // disabled while no presentation is open.
            Apply(() => this.Presentation.BackgroundAudio.SourceFile = this.textBoxAudioFile.Text);
        }

        private void checkBoxAudioLoop_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Presentation.BackgroundAudio.LoopAudio = this.checkBoxAudioLoop.Checked);
        }

        private void buttonAudioRemove_Click(object sender, EventArgs e)
        {
            // Playback stops before the file is cleared. The text and tick changes then apply
            // through their own handlers.
            this.StopAudio();
            this.textBoxAudioFile.Text = "";
            this.checkBoxAudioLoop.Checked = false;
        }

        private void buttonAudioPlayStop_Click(object sender, EventArgs e)
        {
            // The button plays when there is no player yet or the player is not playing, and stops
            // otherwise.
            if (this._player != null && this._player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                this.StopAudio();
            else
                this.PlayAudio();
        }

        /// <summary>
        /// Plays the background audio through Windows Media Player.
        /// </summary>
        private void PlayAudio()
        {
            try
            {
                // The player is created on first use. A COMException at creation is reported as
                // Windows Media Player missing, and any other failure as its library missing. The
                // more specific catch must stay first.
                if (this._player == null)
                    this._player = new WMPLib.WindowsMediaPlayer();
            }
            catch (COMException)
            {
                Messages.ShowError(Constants.Messages.WMP_IS_NOT_INSTALLED, Constants.Messages.ERROR_PLAY_AUDIO);
                return;
            }
            catch (Exception)
            {
                Messages.ShowError(Constants.Messages.WMP_DLL_NOT_FOUND, Constants.Messages.ERROR_PLAY_AUDIO);
                return;
            }
            try
            {
                // Loop mode follows the tick on every play. The button reads Stop only when play
                // started without an exception.
                this._player.URL = this.textBoxAudioFile.Text;
                this._player.settings.setMode("loop", this.checkBoxAudioLoop.Checked);
                this._player.controls.play();
                this.buttonAudioPlayStop.Text = "Stop";
            }
            catch (Exception ex)
            {
                Messages.ShowError(ex.Message, Constants.Messages.ERROR_PLAY_AUDIO);
            }
        }

        private void StopAudio()
        {
            // The button text goes back to Play even when no player exists.
            if (this._player != null)
                this._player.controls.stop();
            this.buttonAudioPlayStop.Text = "Play";
        }
        #endregion

        #region Watermark
        private RadioButton[] WatermarkPositions
        {
            get
            {
                // A new array is built on every call, ordered so that index i holds position i +
                // 1. ShowSettings pairs index i with alignment value i + 1.
                return new RadioButton[] {
                    this.radioButtonWatermarkPosition1, this.radioButtonWatermarkPosition2, this.radioButtonWatermarkPosition3,
                    this.radioButtonWatermarkPosition4, this.radioButtonWatermarkPosition5, this.radioButtonWatermarkPosition6,
                    this.radioButtonWatermarkPosition7, this.radioButtonWatermarkPosition8, this.radioButtonWatermarkPosition9 };
            }
        }

        private void checkBoxAddWatermark_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Protection.Watermark.Enabled = this.checkBoxWatermarkAdd.Checked);
        }

        private void buttonWatermarkBrowse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialogWatermark.ShowDialog(this) != DialogResult.OK)
                return;
            // The path is set and the preview reloaded even when the file cannot be read; a failed
            // load simply shows no image.
            Apply(() => this.Settings.Protection.Watermark.Path = this.openFileDialogWatermark.FileName);
            this.ShowWatermark();
        }

        private void watermark_Click(object sender, EventArgs e)
        {
            // Clicking the preview opens the same file dialog as the Browse button.
            this.buttonWatermarkBrowse_Click(sender, e);
        }

        private void buttonWatermarkRemove_Click(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Protection.Watermark.Path = "");
            this.ShowWatermark();
        }

        /// <summary>
        /// Previews the watermark: an image in the picture box, a SWF in the Flash control.
        /// </summary>
        private void ShowWatermark()
        {
            string path = this.Settings.Protection.Watermark.Path;
            // A path ending in the SWF extension, in any letter case, goes to the Flash control.
            // Any other non-empty path is loaded as an image.
            bool flash = path.EndsWith("." + Constants.Extensions.SWF, StringComparison.OrdinalIgnoreCase);
            // The previous copy is disposed before the new load, so the form holds only one
            // preview image at a time.
            if (this._watermarkImage != null)
                this._watermarkImage.Dispose();
            this._watermarkImage = null;
            try
            {
                if (path != "" && !flash)
                    using (Image image = Image.FromFile(path))
                        this._watermarkImage = new Bitmap(image);
            }
            catch (Exception)
            {
                // An unreadable or non-image file leaves no image, so the box paints nothing.
                this._watermarkImage = null;
            }
            this.axShockwaveFlashWatermark.Movie = flash ? path : "";
            this.axShockwaveFlashWatermark.Visible = flash;
            this.pictureBoxWatermark.Visible = !flash;
            // Invalidate asks the picture box to repaint with the new image or none.
            this.pictureBoxWatermark.Invalidate();
        }

        /// <summary>
        /// Paints the watermark image, fitted into the box, with the chosen transparency.
        /// </summary>
        private void OnDrawWatermark(object sender, PaintEventArgs e)
        {
            if (this._watermarkImage == null)
                return;
            Size box = this.pictureBoxWatermark.ClientSize;
            // The fit never goes above 1, so an image is shrunk but never enlarged. A 400 x 200
            // image in a 200 x 150 box gives min(0.5, 0.75) = 0.5 and is drawn at 200 x 100,
            // placed at (0, 25).
            double fit = Math.Min(1, Math.Min((double)box.Width / this._watermarkImage.Width, (double)box.Height / this._watermarkImage.Height));
            int width = (int)(this._watermarkImage.Width * fit);
            int height = (int)(this._watermarkImage.Height * fit);
            ColorMatrix matrix = new ColorMatrix();
            // Matrix33 scales alpha, so the opacity is one minus the transparency; 0.3 draws the
            // image at 70 percent opacity.
            matrix.Matrix33 = 1 - this.Settings.Protection.Watermark.Transparency;
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                // The whole source image is drawn into the centred rectangle through the colour
                // matrix.
                e.Graphics.DrawImage(this._watermarkImage, new Rectangle((box.Width - width) / 2, (box.Height - height) / 2, width, height),
                    0, 0, this._watermarkImage.Width, this._watermarkImage.Height, GraphicsUnit.Pixel, attributes);
            }
        }

        private void trackBarWatermarkTransparency_Scroll(object sender, EventArgs e)
        {
            // Transparency is stored as a fraction, so bar 35 gives 0.35, and the preview is then
            // repainted to show it.
            Apply(() => this.Settings.Protection.Watermark.Transparency = this.trackBarWatermarkTransparency.Value / 100f);
            this.pictureBoxWatermark.Invalidate();
        }

        private void SetWatermarkAlignment(RadioButton radioButton, WatermarkAlignment alignment)
        {
            // Only the checked radio writes its alignment, as with the other radio groups.
            if (radioButton.Checked)
                Apply(() => this.Settings.Protection.Watermark.Alignment = alignment);
        }

        private void radioButtonPosition1_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition1, WatermarkAlignment.wmLeftTop);
        }

        private void radioButtonPosition2_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition2, WatermarkAlignment.wmCenterTop);
        }

        private void radioButtonPosition3_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition3, WatermarkAlignment.wmRightTop);
        }

        private void radioButtonPosition4_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition4, WatermarkAlignment.wmLeftMiddle);
        }

        private void radioButtonPosition5_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition5, WatermarkAlignment.wmCenterMiddle);
        }

        private void radioButtonPosition6_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition6, WatermarkAlignment.wmRightMiddle);
        }

        private void radioButtonPosition7_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition7, WatermarkAlignment.wmLeftBottom);
        }

        private void radioButtonPosition8_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition8, WatermarkAlignment.wmCenterBottom);
        }

        private void radioButtonPosition9_CheckedChanged(object sender, EventArgs e)
        {
            SetWatermarkAlignment(this.radioButtonWatermarkPosition9, WatermarkAlignment.wmRightBottom);
        }

        private void textBoxWatermarkOffsetX_TextChanged(object sender, EventArgs e)
        {
            // Text that is not a whole number, such as a lone minus while typing, applies 0.
            Apply(() => this.Settings.Protection.Watermark.OffsetX = DataHelpers.GetInt(this.textBoxWatermarkOffsetX.Text));
        }

        private void textBoxWatermarkOffsetY_TextChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Protection.Watermark.OffsetY = DataHelpers.GetInt(this.textBoxWatermarkOffsetY.Text));
        }

        private void checkBoxWatermarkOpenWebpage_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxWatermarkWebpage_TextChanged(sender, e);
        }

        private void textBoxWatermarkWebpage_TextChanged(object sender, EventArgs e)
        {
            // The click URL counts only while its box is ticked; an empty URL means no link.
            Apply(() => this.Settings.Protection.Watermark.ClickURL = this.checkBoxWatermarkOpenWebpage.Checked ? this.textBoxWatermarkWebpage.Text : "");
        }

        private void comboBoxWatermarkTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBoxWatermarkTarget_TextChanged(sender, e);
        }

        private void comboBoxWatermarkTarget_TextChanged(object sender, EventArgs e)
        {
            string target = this.TargetOf(this.comboBoxWatermarkTarget);
            // An empty target is not applied, so a box cleared while typing leaves the stored
            // target unchanged.
            if (target != "")
                Apply(() => this.Settings.Protection.Watermark.Target = target);
        }
        #endregion

        #region Background colour and preloader
        /// <summary>
        /// The SDK keeps the colour as 0x00BBGGRR, the byte order of a Win32 colour.
        /// </summary>
        private void SelectBgColor(object sender, MouseEventArgs e)
        {
            // The dialog opens on the current panel colour. Cancel leaves both the panel and the
            // setting as they were.
            this.colorDialogBackground.Color = this.backGroundColor.BackColor;
            if (this.colorDialogBackground.ShowDialog(this) != DialogResult.OK)
                return;
            this.backGroundColor.BackColor = this.colorDialogBackground.Color;
            // ToWin32 of pure red, Color 255, 0, 0, is 0x000000FF, so 255 is stored as the uint.
            Apply(() => this.Settings.Appearance.BackgroundColor = (uint)ColorTranslator.ToWin32(this.colorDialogBackground.Color));
        }

        private void checkBoxAddPreloader_CheckedChanged(object sender, EventArgs e)
        {
            Apply(() => this.Settings.Appearance.AddPreloader = this.checkBoxAddPreloader.Checked);
        }

        /// <summary>
        /// The first entry, the default preloader, is no preloader id.
        /// </summary>
        private void comboBoxPreloader_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = this.comboBoxPreloader.SelectedIndex;
            if (index >= 0)
                Apply(() => this.Settings.Appearance.PreloaderId = index == 0 ? "" : this.comboBoxPreloader.SelectedItem.ToString());
            this.ShowPreloaderPreview();
        }

        private void ShowPreloaderPreview()
        {
            // The preview image is the entry's name plus the PNG extension, inside PreviewPath.
            // With no selection the path is empty, and File.Exists of it is false.
            string preview = this.comboBoxPreloader.SelectedIndex < 0 ? "" :
                Path.Combine(this._converter.PreviewPath, this.comboBoxPreloader.SelectedItem + "." + Constants.Extensions.PNG);
            // The old image is disposed before it is replaced, so only one preview is held at a
            // time.
            if (this.preloaderPreviewBox.Image != null)
                this.preloaderPreviewBox.Image.Dispose();
            // The file is read into memory and the image made from that copy, so the PNG file
            // itself stays free. A missing file shows no image.
            this.preloaderPreviewBox.Image = File.Exists(preview) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(preview))) : null;
        }
        #endregion
    }
}
