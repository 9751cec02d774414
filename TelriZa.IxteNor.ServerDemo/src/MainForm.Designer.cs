using System.Windows.Forms;
namespace TelriZa.IxteNor.ServerDemo {
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControlSourceGenerator = new System.Windows.Forms.TabControl();
            this.Console = new System.Windows.Forms.TabPage();
            this.buttonExecute = new System.Windows.Forms.Button();
            this.checkBoxVerbose = new System.Windows.Forms.CheckBox();
            this.richTextBoxConsoleCode = new System.Windows.Forms.RichTextBox();
            this.CSharp = new System.Windows.Forms.TabPage();
            this.buttonCopyCSharp = new System.Windows.Forms.Button();
            this.checkBoxEventsCSharp = new System.Windows.Forms.CheckBox();
            this.richTextBoxSharpCode = new System.Windows.Forms.RichTextBox();
            this.VisualBasic = new System.Windows.Forms.TabPage();
            this.buttonCopyVBNet = new System.Windows.Forms.Button();
            this.checkBoxEventsVBNet = new System.Windows.Forms.CheckBox();
            this.richTextBoxVisualBasicCode = new System.Windows.Forms.RichTextBox();
            this.openFileDialogPpt = new System.Windows.Forms.OpenFileDialog();
            this.statusStripSettings = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarConversion = new System.Windows.Forms.ToolStripProgressBar();
            this.colorDialogBackground = new System.Windows.Forms.ColorDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxOutput = new System.Windows.Forms.TextBox();
            this.buttonConvert = new System.Windows.Forms.Button();
            this.groupBoxConversionFormat = new System.Windows.Forms.GroupBox();
            this.radioButtonCompoundSlides = new System.Windows.Forms.RadioButton();
            this.radioButtonStandaloneSlides = new System.Windows.Forms.RadioButton();
            this.radioButtonSolidFlash = new System.Windows.Forms.RadioButton();
            this.radioButtonThumbnails = new System.Windows.Forms.RadioButton();
            this.radioButtonScanPresentation = new System.Windows.Forms.RadioButton();
            this.checkBoxGenerateExe = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonBrowseOutput = new System.Windows.Forms.Button();
            this.tabMiscellaneous = new System.Windows.Forms.TabPage();
            this.checkBoxPreserveCompleteInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxLogFile = new System.Windows.Forms.CheckBox();
            this.checkBoxGenerateXml = new System.Windows.Forms.CheckBox();
            this.labelCpuLimit = new System.Windows.Forms.Label();
            this.buttonXmlFileBrowse = new System.Windows.Forms.Button();
            this.textBoxXmlFileName = new System.Windows.Forms.TextBox();
            this.groupBoxBackGroundAudio = new System.Windows.Forms.GroupBox();
            this.buttonAudioPlayStop = new System.Windows.Forms.Button();
            this.checkBoxAudioLoop = new System.Windows.Forms.CheckBox();
            this.buttonAudioRemove = new System.Windows.Forms.Button();
            this.buttonAudioBrowse = new System.Windows.Forms.Button();
            this.textBoxAudioFile = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonLogFileBrowse = new System.Windows.Forms.Button();
            this.textBoxLogFileName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.trackBarCpuLimit = new System.Windows.Forms.TrackBar();
            this.tabNavigation = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.buttonKeysReset = new System.Windows.Forms.Button();
            this.buttonKeysSave = new System.Windows.Forms.Button();
            this.buttonKeysLoad = new System.Windows.Forms.Button();
            this.checkBoxEnableKeyboardNavigation = new System.Windows.Forms.CheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableHyperlinks = new System.Windows.Forms.CheckBox();
            this.labelHyperlinksTargets = new System.Windows.Forms.Label();
            this.comboBoxHyperlinksTargets = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkBoxEnableAnimation = new System.Windows.Forms.CheckBox();
            this.checkBoxEnableTransition = new System.Windows.Forms.CheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.labelSlideMinTime = new System.Windows.Forms.Label();
            this.checkBoxAutoStart = new System.Windows.Forms.CheckBox();
            this.textBoxSlideMinTime = new System.Windows.Forms.TextBox();
            this.labelAutoStepTime = new System.Windows.Forms.Label();
            this.checkBoxAutoStep = new System.Windows.Forms.CheckBox();
            this.textBoxAutoStepTime = new System.Windows.Forms.TextBox();
            this.checkBoxSlideChangeAuto = new System.Windows.Forms.CheckBox();
            this.checkBoxSlideUseMinTime = new System.Windows.Forms.CheckBox();
            this.checkBoxLoop = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButtonNextSlide = new System.Windows.Forms.RadioButton();
            this.radioButtonNextStep = new System.Windows.Forms.RadioButton();
            this.checkBoxAdvanceMouseClick = new System.Windows.Forms.CheckBox();
            this.tabMedia = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.checkBoxRasterize = new System.Windows.Forms.CheckBox();
            this.checkBoxAdvancedSmartArtProcessing = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButtonLossyGifCompression = new System.Windows.Forms.RadioButton();
            this.labelGifQuality = new System.Windows.Forms.Label();
            this.radioButtonLosslessGifCompression = new System.Windows.Forms.RadioButton();
            this.trackBarGifQuality = new System.Windows.Forms.TrackBar();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelAudioBitrate = new System.Windows.Forms.Label();
            this.checkBoxKeepOriginalAudioQuality = new System.Windows.Forms.CheckBox();
            this.trackBarAudioBitrate = new System.Windows.Forms.TrackBar();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.videoPlayerLabel = new System.Windows.Forms.Label();
            this.comboBoxVideoPlayer = new System.Windows.Forms.ComboBox();
            this.checkBoxExportMoviesSeparate = new System.Windows.Forms.CheckBox();
            this.checkBoxExportAudioSeparate = new System.Windows.Forms.CheckBox();
            this.checkBoxExportVideoSeparate = new System.Windows.Forms.CheckBox();
            this.checkBoxExportAudio = new System.Windows.Forms.CheckBox();
            this.checkBoxExportVideo = new System.Windows.Forms.CheckBox();
            this.checkBoxExportMovies = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelVideoBitrate = new System.Windows.Forms.Label();
            this.trackBarVideoBitrate = new System.Windows.Forms.TrackBar();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButtonSmartImageCompression = new System.Windows.Forms.RadioButton();
            this.radioButtonLossyImageCompression = new System.Windows.Forms.RadioButton();
            this.radioButtonLosslessImageCompression = new System.Windows.Forms.RadioButton();
            this.labelJpegQuality = new System.Windows.Forms.Label();
            this.trackBarJpegQuality = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.tabAppearance = new System.Windows.Forms.TabPage();
            this.preloaderPreviewBox = new System.Windows.Forms.PictureBox();
            this.comboBoxPreloader = new System.Windows.Forms.ComboBox();
            this.checkBoxExportSlideBgnd = new System.Windows.Forms.CheckBox();
            this.checkBoxAddPreloader = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxFlashVersion = new System.Windows.Forms.ComboBox();
            this.comboBoxPlayerSkin = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBoxDisablePrinting = new System.Windows.Forms.CheckBox();
            this.checkBoxDisableMenu = new System.Windows.Forms.CheckBox();
            this.comboBoxScreenResolution = new System.Windows.Forms.ComboBox();
            this.checkBoxScreenResOptimiz = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxFrameRate = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.backGroundColor = new System.Windows.Forms.Panel();
            this.checkBoxFullscreenMode = new System.Windows.Forms.CheckBox();
            this.checkBoxImageSmoothing = new System.Windows.Forms.CheckBox();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.groupBoxPresentation = new System.Windows.Forms.GroupBox();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBoxGenerateZip = new System.Windows.Forms.CheckBox();
            this.groupBoxExportSlides = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxExportRange = new System.Windows.Forms.TextBox();
            this.radioButtonExportRange = new System.Windows.Forms.RadioButton();
            this.radioButtonExportAll = new System.Windows.Forms.RadioButton();
            this.groupBoxDimensions = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxScale = new System.Windows.Forms.TextBox();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.textBoxWidth = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnActivateManually = new System.Windows.Forms.Button();
            this.btnDeactivateLicense = new System.Windows.Forms.Button();
            this.btnActivateLicense = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLicenseNumber = new System.Windows.Forms.TextBox();
            this.textBoxLicenseName = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageThumbnails = new System.Windows.Forms.TabPage();
            this.groupBoxThumbFile = new System.Windows.Forms.GroupBox();
            this.labelThumbQuality = new System.Windows.Forms.Label();
            this.trackBarThumbQuality = new System.Windows.Forms.TrackBar();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxThumbPrefix = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBoxThumbFileFormat = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBoxThumbDimensions = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxThumbHeight = new System.Windows.Forms.TextBox();
            this.textBoxThumbWidth = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tabPagePlugins = new System.Windows.Forms.TabPage();
            this.as3ConnectorCb = new System.Windows.Forms.CheckBox();
            this.jsConnectorCb = new System.Windows.Forms.CheckBox();
            this.tabProtection = new System.Windows.Forms.TabPage();
            this.textBoxRestrictedDomain = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxAllowedDomain = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxUsePassword = new System.Windows.Forms.CheckBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.axShockwaveFlashWatermark = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.pictureBoxWatermark = new System.Windows.Forms.PictureBox();
            this.labelWatermarkTarget = new System.Windows.Forms.Label();
            this.comboBoxWatermarkTarget = new System.Windows.Forms.ComboBox();
            this.buttonWatermarkRemove = new System.Windows.Forms.Button();
            this.buttonWatermarkBrowse = new System.Windows.Forms.Button();
            this.labelWatermarkCurrentTransparency = new System.Windows.Forms.Label();
            this.labelWatermarkTransparent = new System.Windows.Forms.Label();
            this.labelWatermarkOpaque = new System.Windows.Forms.Label();
            this.trackBarWatermarkTransparency = new System.Windows.Forms.TrackBar();
            this.labelWatermarkTransparency = new System.Windows.Forms.Label();
            this.textBoxWatermarkWebpage = new System.Windows.Forms.TextBox();
            this.checkBoxWatermarkOpenWebpage = new System.Windows.Forms.CheckBox();
            this.checkBoxWatermarkAdd = new System.Windows.Forms.CheckBox();
            this.groupBoxWatermarkPosition = new System.Windows.Forms.GroupBox();
            this.textBoxWatermarkOffsetY = new System.Windows.Forms.TextBox();
            this.radioButtonWatermarkPosition9 = new System.Windows.Forms.RadioButton();
            this.radioButtonWatermarkPosition6 = new System.Windows.Forms.RadioButton();
            this.radioButtonWatermarkPosition3 = new System.Windows.Forms.RadioButton();
            this.radioButtonWatermarkPosition8 = new System.Windows.Forms.RadioButton();
            this.labelWatermarkOffsetY = new System.Windows.Forms.Label();
            this.radioButtonWatermarkPosition5 = new System.Windows.Forms.RadioButton();
            this.radioButtonWatermarkPosition2 = new System.Windows.Forms.RadioButton();
            this.labelWatermarkOffsetX = new System.Windows.Forms.Label();
            this.textBoxWatermarkOffsetX = new System.Windows.Forms.TextBox();
            this.radioButtonWatermarkPosition7 = new System.Windows.Forms.RadioButton();
            this.radioButtonWatermarkPosition4 = new System.Windows.Forms.RadioButton();
            this.radioButtonWatermarkPosition1 = new System.Windows.Forms.RadioButton();
            this.openFileDialogAudio = new System.Windows.Forms.OpenFileDialog();
            this.menuStripSettings = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialogSwf = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogXml = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogLog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogSettings = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogSettings = new System.Windows.Forms.SaveFileDialog();
            this.toolTipVerbose = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogWatermark = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogKeys = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogKeys = new System.Windows.Forms.SaveFileDialog();
            this.tabControlSourceGenerator.SuspendLayout();
            this.Console.SuspendLayout();
            this.CSharp.SuspendLayout();
            this.VisualBasic.SuspendLayout();
            this.statusStripSettings.SuspendLayout();
            this.groupBoxConversionFormat.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabMiscellaneous.SuspendLayout();
            this.groupBoxBackGroundAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCpuLimit)).BeginInit();
            this.tabNavigation.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabMedia.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGifQuality)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAudioBitrate)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVideoBitrate)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarJpegQuality)).BeginInit();
            this.tabAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preloaderPreviewBox)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.groupBoxPresentation.SuspendLayout();
            this.groupBoxExportSlides.SuspendLayout();
            this.groupBoxDimensions.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageThumbnails.SuspendLayout();
            this.groupBoxThumbFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThumbQuality)).BeginInit();
            this.groupBoxThumbDimensions.SuspendLayout();
            this.tabPagePlugins.SuspendLayout();
            this.tabProtection.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlashWatermark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWatermark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWatermarkTransparency)).BeginInit();
            this.groupBoxWatermarkPosition.SuspendLayout();
            this.menuStripSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSourceGenerator
            // 
            this.tabControlSourceGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSourceGenerator.Controls.Add(this.Console);
            this.tabControlSourceGenerator.Controls.Add(this.CSharp);
            this.tabControlSourceGenerator.Controls.Add(this.VisualBasic);
            this.tabControlSourceGenerator.Location = new System.Drawing.Point(12, 511);
            this.tabControlSourceGenerator.Name = "tabControlSourceGenerator";
            this.tabControlSourceGenerator.SelectedIndex = 0;
            this.tabControlSourceGenerator.Size = new System.Drawing.Size(700, 116);
            this.tabControlSourceGenerator.TabIndex = 1;
            this.tabControlSourceGenerator.SelectedIndexChanged += new System.EventHandler(this.tabControlSourceGenerator_SelectedIndexChanged);
            // 
            // Console
            // 
            this.Console.Controls.Add(this.buttonExecute);
            this.Console.Controls.Add(this.checkBoxVerbose);
            this.Console.Controls.Add(this.richTextBoxConsoleCode);
            this.Console.Location = new System.Drawing.Point(4, 22);
            this.Console.Name = "Console";
            this.Console.Padding = new System.Windows.Forms.Padding(3);
            this.Console.Size = new System.Drawing.Size(692, 90);
            this.Console.TabIndex = 0;
            this.Console.Text = "Command line";
            this.Console.UseVisualStyleBackColor = true;
            // 
            // buttonExecute
            // 
            this.buttonExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExecute.Enabled = false;
            this.buttonExecute.Location = new System.Drawing.Point(605, 32);
            this.buttonExecute.Name = "buttonExecute";
            this.buttonExecute.Size = new System.Drawing.Size(81, 23);
            this.buttonExecute.TabIndex = 17;
            this.buttonExecute.Text = "Execute";
            this.buttonExecute.UseVisualStyleBackColor = true;
            this.buttonExecute.Click += new System.EventHandler(this.buttonExecute_Click);
            // 
            // checkBoxVerbose
            // 
            this.checkBoxVerbose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxVerbose.AutoSize = true;
            this.checkBoxVerbose.Location = new System.Drawing.Point(605, 9);
            this.checkBoxVerbose.Name = "checkBoxVerbose";
            this.checkBoxVerbose.Size = new System.Drawing.Size(65, 17);
            this.checkBoxVerbose.TabIndex = 16;
            this.checkBoxVerbose.Text = "Verbose";
            this.checkBoxVerbose.UseVisualStyleBackColor = true;
            this.checkBoxVerbose.CheckedChanged += new System.EventHandler(this.checkBoxVerbose_CheckedChanged);
            // 
            // richTextBoxConsoleCode
            // 
            this.richTextBoxConsoleCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxConsoleCode.Location = new System.Drawing.Point(6, 6);
            this.richTextBoxConsoleCode.Name = "richTextBoxConsoleCode";
            this.richTextBoxConsoleCode.ReadOnly = true;
            this.richTextBoxConsoleCode.Size = new System.Drawing.Size(593, 78);
            this.richTextBoxConsoleCode.TabIndex = 0;
            this.richTextBoxConsoleCode.Text = "";
            this.richTextBoxConsoleCode.TextChanged += new System.EventHandler(this.richTextBoxConsoleCode_TextChanged);
            // 
            // CSharp
            // 
            this.CSharp.Controls.Add(this.buttonCopyCSharp);
            this.CSharp.Controls.Add(this.checkBoxEventsCSharp);
            this.CSharp.Controls.Add(this.richTextBoxSharpCode);
            this.CSharp.Location = new System.Drawing.Point(4, 22);
            this.CSharp.Name = "CSharp";
            this.CSharp.Padding = new System.Windows.Forms.Padding(3);
            this.CSharp.Size = new System.Drawing.Size(692, 90);
            this.CSharp.TabIndex = 1;
            this.CSharp.Text = "C# Source code";
            this.CSharp.UseVisualStyleBackColor = true;
            // 
            // buttonCopyCSharp
            // 
            this.buttonCopyCSharp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCopyCSharp.Enabled = false;
            this.buttonCopyCSharp.Location = new System.Drawing.Point(518, 32);
            this.buttonCopyCSharp.Name = "buttonCopyCSharp";
            this.buttonCopyCSharp.Size = new System.Drawing.Size(81, 23);
            this.buttonCopyCSharp.TabIndex = 19;
            this.buttonCopyCSharp.Text = "Copy";
            this.buttonCopyCSharp.UseVisualStyleBackColor = true;
            this.buttonCopyCSharp.Click += new System.EventHandler(this.buttonCopyCSharp_Click);
            // 
            // checkBoxEventsCSharp
            // 
            this.checkBoxEventsCSharp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEventsCSharp.AutoSize = true;
            this.checkBoxEventsCSharp.Location = new System.Drawing.Point(518, 9);
            this.checkBoxEventsCSharp.Name = "checkBoxEventsCSharp";
            this.checkBoxEventsCSharp.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEventsCSharp.TabIndex = 18;
            this.checkBoxEventsCSharp.Text = "Events";
            this.checkBoxEventsCSharp.UseVisualStyleBackColor = true;
            this.checkBoxEventsCSharp.CheckedChanged += new System.EventHandler(this.checkBoxEventsCSharp_CheckedChanged);
            // 
            // richTextBoxSharpCode
            // 
            this.richTextBoxSharpCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSharpCode.Location = new System.Drawing.Point(6, 6);
            this.richTextBoxSharpCode.Name = "richTextBoxSharpCode";
            this.richTextBoxSharpCode.ReadOnly = true;
            this.richTextBoxSharpCode.Size = new System.Drawing.Size(506, 78);
            this.richTextBoxSharpCode.TabIndex = 1;
            this.richTextBoxSharpCode.Text = "";
            this.richTextBoxSharpCode.WordWrap = false;
            this.richTextBoxSharpCode.TextChanged += new System.EventHandler(this.richTextBoxSharpCode_TextChanged);
            // 
            // VisualBasic
            // 
            this.VisualBasic.Controls.Add(this.buttonCopyVBNet);
            this.VisualBasic.Controls.Add(this.checkBoxEventsVBNet);
            this.VisualBasic.Controls.Add(this.richTextBoxVisualBasicCode);
            this.VisualBasic.Location = new System.Drawing.Point(4, 22);
            this.VisualBasic.Name = "VisualBasic";
            this.VisualBasic.Padding = new System.Windows.Forms.Padding(3);
            this.VisualBasic.Size = new System.Drawing.Size(692, 90);
            this.VisualBasic.TabIndex = 2;
            this.VisualBasic.Text = "VB.NET Source code";
            this.VisualBasic.UseVisualStyleBackColor = true;
            // 
            // buttonCopyVBNet
            // 
            this.buttonCopyVBNet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCopyVBNet.Enabled = false;
            this.buttonCopyVBNet.Location = new System.Drawing.Point(518, 32);
            this.buttonCopyVBNet.Name = "buttonCopyVBNet";
            this.buttonCopyVBNet.Size = new System.Drawing.Size(81, 23);
            this.buttonCopyVBNet.TabIndex = 21;
            this.buttonCopyVBNet.Text = "Copy";
            this.buttonCopyVBNet.UseVisualStyleBackColor = true;
            this.buttonCopyVBNet.Click += new System.EventHandler(this.buttonCopyVBNet_Click);
            // 
            // checkBoxEventsVBNet
            // 
            this.checkBoxEventsVBNet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEventsVBNet.AutoSize = true;
            this.checkBoxEventsVBNet.Location = new System.Drawing.Point(518, 9);
            this.checkBoxEventsVBNet.Name = "checkBoxEventsVBNet";
            this.checkBoxEventsVBNet.Size = new System.Drawing.Size(59, 17);
            this.checkBoxEventsVBNet.TabIndex = 20;
            this.checkBoxEventsVBNet.Text = "Events";
            this.checkBoxEventsVBNet.UseVisualStyleBackColor = true;
            this.checkBoxEventsVBNet.CheckedChanged += new System.EventHandler(this.checkBoxEventsVBNet_CheckedChanged);
            // 
            // richTextBoxVisualBasicCode
            // 
            this.richTextBoxVisualBasicCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxVisualBasicCode.Location = new System.Drawing.Point(6, 6);
            this.richTextBoxVisualBasicCode.Name = "richTextBoxVisualBasicCode";
            this.richTextBoxVisualBasicCode.ReadOnly = true;
            this.richTextBoxVisualBasicCode.Size = new System.Drawing.Size(506, 78);
            this.richTextBoxVisualBasicCode.TabIndex = 2;
            this.richTextBoxVisualBasicCode.Text = "";
            this.richTextBoxVisualBasicCode.WordWrap = false;
            this.richTextBoxVisualBasicCode.TextChanged += new System.EventHandler(this.richTextBoxVisualBasicCode_TextChanged);
            // 
            // openFileDialogPpt
            // 
            this.openFileDialogPpt.Filter = "Presentation (*.ppt,*pptx)|*.ppt;*.pptx";
            this.openFileDialogPpt.RestoreDirectory = true;
            // 
            // statusStripSettings
            // 
            this.statusStripSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripProgressBarConversion});
            this.statusStripSettings.Location = new System.Drawing.Point(0, 637);
            this.statusStripSettings.Name = "statusStripSettings";
            this.statusStripSettings.Size = new System.Drawing.Size(719, 22);
            this.statusStripSettings.TabIndex = 3;
            this.statusStripSettings.Text = "statusStripMain";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(38, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // toolStripProgressBarConversion
            // 
            this.toolStripProgressBarConversion.Name = "toolStripProgressBarConversion";
            this.toolStripProgressBarConversion.Size = new System.Drawing.Size(50, 16);
            this.toolStripProgressBarConversion.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Source presentation:";
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(117, 19);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(490, 20);
            this.textBoxFileName.TabIndex = 1;
            this.textBoxFileName.TextChanged += new System.EventHandler(this.textBoxFileName_TextChanged);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(613, 18);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(77, 20);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxOutput
            // 
            this.textBoxOutput.AcceptsReturn = true;
            this.textBoxOutput.Location = new System.Drawing.Point(117, 45);
            this.textBoxOutput.Name = "textBoxOutput";
            this.textBoxOutput.Size = new System.Drawing.Size(490, 20);
            this.textBoxOutput.TabIndex = 3;
            this.textBoxOutput.TextChanged += new System.EventHandler(this.textBoxOutput_TextChanged);
            // 
            // buttonConvert
            // 
            this.buttonConvert.Location = new System.Drawing.Point(606, 469);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(104, 24);
            this.buttonConvert.TabIndex = 4;
            this.buttonConvert.Text = "Convert";
            this.buttonConvert.UseVisualStyleBackColor = true;
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            // 
            // groupBoxConversionFormat
            // 
            this.groupBoxConversionFormat.Controls.Add(this.radioButtonCompoundSlides);
            this.groupBoxConversionFormat.Controls.Add(this.radioButtonStandaloneSlides);
            this.groupBoxConversionFormat.Controls.Add(this.radioButtonSolidFlash);
            this.groupBoxConversionFormat.Controls.Add(this.radioButtonThumbnails);
            this.groupBoxConversionFormat.Controls.Add(this.radioButtonScanPresentation);
            this.groupBoxConversionFormat.Location = new System.Drawing.Point(12, 454);
            this.groupBoxConversionFormat.Name = "groupBoxConversionFormat";
            this.groupBoxConversionFormat.Size = new System.Drawing.Size(585, 51);
            this.groupBoxConversionFormat.TabIndex = 11;
            this.groupBoxConversionFormat.TabStop = false;
            this.groupBoxConversionFormat.Text = "Conversion format:";
            // 
            // radioButtonCompoundSlides
            // 
            this.radioButtonCompoundSlides.AutoSize = true;
            this.radioButtonCompoundSlides.Location = new System.Drawing.Point(125, 19);
            this.radioButtonCompoundSlides.Name = "radioButtonCompoundSlides";
            this.radioButtonCompoundSlides.Size = new System.Drawing.Size(137, 17);
            this.radioButtonCompoundSlides.TabIndex = 10;
            this.radioButtonCompoundSlides.Text = "Compound presentation";
            this.radioButtonCompoundSlides.UseVisualStyleBackColor = true;
            this.radioButtonCompoundSlides.CheckedChanged += new System.EventHandler(this.radioButtonCompound_CheckedChanged);
            // 
            // radioButtonStandaloneSlides
            // 
            this.radioButtonStandaloneSlides.AutoSize = true;
            this.radioButtonStandaloneSlides.Location = new System.Drawing.Point(268, 19);
            this.radioButtonStandaloneSlides.Name = "radioButtonStandaloneSlides";
            this.radioButtonStandaloneSlides.Size = new System.Drawing.Size(108, 17);
            this.radioButtonStandaloneSlides.TabIndex = 9;
            this.radioButtonStandaloneSlides.Text = "Standalone slides";
            this.radioButtonStandaloneSlides.UseVisualStyleBackColor = true;
            this.radioButtonStandaloneSlides.CheckedChanged += new System.EventHandler(this.radioButtonStandaloneFlashSlides_CheckedChanged);
            // 
            // radioButtonSolidFlash
            // 
            this.radioButtonSolidFlash.AutoSize = true;
            this.radioButtonSolidFlash.Checked = true;
            this.radioButtonSolidFlash.Location = new System.Drawing.Point(10, 19);
            this.radioButtonSolidFlash.Name = "radioButtonSolidFlash";
            this.radioButtonSolidFlash.Size = new System.Drawing.Size(109, 17);
            this.radioButtonSolidFlash.TabIndex = 7;
            this.radioButtonSolidFlash.TabStop = true;
            this.radioButtonSolidFlash.Text = "Solid presentation";
            this.radioButtonSolidFlash.UseVisualStyleBackColor = true;
            this.radioButtonSolidFlash.CheckedChanged += new System.EventHandler(this.radioButtonSolidFlash_CheckedChanged);
            // 
            // radioButtonThumbnails
            // 
            this.radioButtonThumbnails.AutoSize = true;
            this.radioButtonThumbnails.Location = new System.Drawing.Point(382, 19);
            this.radioButtonThumbnails.Name = "radioButtonThumbnails";
            this.radioButtonThumbnails.Size = new System.Drawing.Size(79, 17);
            this.radioButtonThumbnails.TabIndex = 8;
            this.radioButtonThumbnails.Text = "Thumbnails";
            this.radioButtonThumbnails.UseVisualStyleBackColor = true;
            this.radioButtonThumbnails.CheckedChanged += new System.EventHandler(this.radioButtonThumbnails_CheckedChanged);
            // 
            // radioButtonScanPresentation
            // 
            this.radioButtonScanPresentation.AutoSize = true;
            this.radioButtonScanPresentation.Location = new System.Drawing.Point(467, 19);
            this.radioButtonScanPresentation.Name = "radioButtonScanPresentation";
            this.radioButtonScanPresentation.Size = new System.Drawing.Size(74, 17);
            this.radioButtonScanPresentation.TabIndex = 8;
            this.radioButtonScanPresentation.Text = "Scan Only";
            this.radioButtonScanPresentation.UseVisualStyleBackColor = true;
            this.radioButtonScanPresentation.CheckedChanged += new System.EventHandler(this.radioButtonScanPresentation_CheckedChanged);
            // 
            // checkBoxGenerateExe
            // 
            this.checkBoxGenerateExe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxGenerateExe.AutoSize = true;
            this.checkBoxGenerateExe.Location = new System.Drawing.Point(42, 71);
            this.checkBoxGenerateExe.Name = "checkBoxGenerateExe";
            this.checkBoxGenerateExe.Size = new System.Drawing.Size(110, 17);
            this.checkBoxGenerateExe.TabIndex = 17;
            this.checkBoxGenerateExe.Text = "Generate EXE file";
            this.checkBoxGenerateExe.UseVisualStyleBackColor = true;
            this.checkBoxGenerateExe.CheckedChanged += new System.EventHandler(this.checkBoxGenerateEXE_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.buttonBrowseOutput);
            this.groupBox1.Controls.Add(this.textBoxOutput);
            this.groupBox1.Controls.Add(this.buttonBrowse);
            this.groupBox1.Controls.Add(this.textBoxFileName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 69);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select presentation to be converted";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Destination:";
            // 
            // buttonBrowseOutput
            // 
            this.buttonBrowseOutput.Location = new System.Drawing.Point(613, 44);
            this.buttonBrowseOutput.Name = "buttonBrowseOutput";
            this.buttonBrowseOutput.Size = new System.Drawing.Size(77, 20);
            this.buttonBrowseOutput.TabIndex = 6;
            this.buttonBrowseOutput.Text = "Browse...";
            this.buttonBrowseOutput.UseVisualStyleBackColor = true;
            this.buttonBrowseOutput.Click += new System.EventHandler(this.buttonBrowseOutput_Click);
            // 
            // tabMiscellaneous
            // 
            this.tabMiscellaneous.Controls.Add(this.checkBoxPreserveCompleteInfo);
            this.tabMiscellaneous.Controls.Add(this.checkBoxLogFile);
            this.tabMiscellaneous.Controls.Add(this.checkBoxGenerateXml);
            this.tabMiscellaneous.Controls.Add(this.labelCpuLimit);
            this.tabMiscellaneous.Controls.Add(this.buttonXmlFileBrowse);
            this.tabMiscellaneous.Controls.Add(this.textBoxXmlFileName);
            this.tabMiscellaneous.Controls.Add(this.groupBoxBackGroundAudio);
            this.tabMiscellaneous.Controls.Add(this.buttonLogFileBrowse);
            this.tabMiscellaneous.Controls.Add(this.textBoxLogFileName);
            this.tabMiscellaneous.Controls.Add(this.label24);
            this.tabMiscellaneous.Controls.Add(this.trackBarCpuLimit);
            this.tabMiscellaneous.Location = new System.Drawing.Point(4, 22);
            this.tabMiscellaneous.Name = "tabMiscellaneous";
            this.tabMiscellaneous.Size = new System.Drawing.Size(695, 320);
            this.tabMiscellaneous.TabIndex = 4;
            this.tabMiscellaneous.Text = "Miscellaneous settings";
            this.tabMiscellaneous.UseVisualStyleBackColor = true;
            // 
            // checkBoxPreserveCompleteInfo
            // 
            this.checkBoxPreserveCompleteInfo.AutoSize = true;
            this.checkBoxPreserveCompleteInfo.Location = new System.Drawing.Point(18, 224);
            this.checkBoxPreserveCompleteInfo.Name = "checkBoxPreserveCompleteInfo";
            this.checkBoxPreserveCompleteInfo.Size = new System.Drawing.Size(232, 17);
            this.checkBoxPreserveCompleteInfo.TabIndex = 17;
            this.checkBoxPreserveCompleteInfo.Text = "Preserve Complete Presentation Information";
            this.checkBoxPreserveCompleteInfo.UseVisualStyleBackColor = true;
            this.checkBoxPreserveCompleteInfo.CheckedChanged += new System.EventHandler(this.checkBoxPreserveCompleteInfo_CheckedChanged);
            // 
            // checkBoxLogFile
            // 
            this.checkBoxLogFile.AutoSize = true;
            this.checkBoxLogFile.Location = new System.Drawing.Point(18, 200);
            this.checkBoxLogFile.Name = "checkBoxLogFile";
            this.checkBoxLogFile.Size = new System.Drawing.Size(110, 17);
            this.checkBoxLogFile.TabIndex = 16;
            this.checkBoxLogFile.Text = "Generate Log File";
            this.checkBoxLogFile.UseVisualStyleBackColor = true;
            this.checkBoxLogFile.CheckedChanged += new System.EventHandler(this.checkBoxLogFile_CheckedChanged);
            // 
            // checkBoxGenerateXml
            // 
            this.checkBoxGenerateXml.AutoSize = true;
            this.checkBoxGenerateXml.Location = new System.Drawing.Point(18, 175);
            this.checkBoxGenerateXml.Name = "checkBoxGenerateXml";
            this.checkBoxGenerateXml.Size = new System.Drawing.Size(213, 17);
            this.checkBoxGenerateXml.TabIndex = 15;
            this.checkBoxGenerateXml.Text = "Generate Presentation XML Description";
            this.checkBoxGenerateXml.UseVisualStyleBackColor = true;
            this.checkBoxGenerateXml.CheckedChanged += new System.EventHandler(this.checkBoxGenerateXml_CheckedChanged);
            // 
            // labelCpuLimit
            // 
            this.labelCpuLimit.AutoSize = true;
            this.labelCpuLimit.Location = new System.Drawing.Point(178, 13);
            this.labelCpuLimit.Name = "labelCpuLimit";
            this.labelCpuLimit.Size = new System.Drawing.Size(0, 13);
            this.labelCpuLimit.TabIndex = 14;
            // 
            // buttonXmlFileBrowse
            // 
            this.buttonXmlFileBrowse.Enabled = false;
            this.buttonXmlFileBrowse.Location = new System.Drawing.Point(522, 169);
            this.buttonXmlFileBrowse.Name = "buttonXmlFileBrowse";
            this.buttonXmlFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonXmlFileBrowse.TabIndex = 13;
            this.buttonXmlFileBrowse.Text = "Browse...";
            this.buttonXmlFileBrowse.UseVisualStyleBackColor = true;
            this.buttonXmlFileBrowse.Click += new System.EventHandler(this.buttonXmlFileBrowse_Click);
            // 
            // textBoxXmlFileName
            // 
            this.textBoxXmlFileName.Enabled = false;
            this.textBoxXmlFileName.Location = new System.Drawing.Point(237, 172);
            this.textBoxXmlFileName.Name = "textBoxXmlFileName";
            this.textBoxXmlFileName.Size = new System.Drawing.Size(279, 20);
            this.textBoxXmlFileName.TabIndex = 12;
            this.textBoxXmlFileName.TextChanged += new System.EventHandler(this.textBoxXmlFileName_TextChanged);
            // 
            // groupBoxBackGroundAudio
            // 
            this.groupBoxBackGroundAudio.Controls.Add(this.buttonAudioPlayStop);
            this.groupBoxBackGroundAudio.Controls.Add(this.checkBoxAudioLoop);
            this.groupBoxBackGroundAudio.Controls.Add(this.buttonAudioRemove);
            this.groupBoxBackGroundAudio.Controls.Add(this.buttonAudioBrowse);
            this.groupBoxBackGroundAudio.Controls.Add(this.textBoxAudioFile);
            this.groupBoxBackGroundAudio.Controls.Add(this.label21);
            this.groupBoxBackGroundAudio.Location = new System.Drawing.Point(9, 77);
            this.groupBoxBackGroundAudio.Name = "groupBoxBackGroundAudio";
            this.groupBoxBackGroundAudio.Size = new System.Drawing.Size(408, 80);
            this.groupBoxBackGroundAudio.TabIndex = 10;
            this.groupBoxBackGroundAudio.TabStop = false;
            this.groupBoxBackGroundAudio.Text = "Presentation Background Audio";
            // 
            // buttonAudioPlayStop
            // 
            this.buttonAudioPlayStop.Location = new System.Drawing.Point(33, 48);
            this.buttonAudioPlayStop.Name = "buttonAudioPlayStop";
            this.buttonAudioPlayStop.Size = new System.Drawing.Size(75, 23);
            this.buttonAudioPlayStop.TabIndex = 12;
            this.buttonAudioPlayStop.Text = "Play";
            this.buttonAudioPlayStop.UseVisualStyleBackColor = true;
            this.buttonAudioPlayStop.Click += new System.EventHandler(this.buttonAudioPlayStop_Click);
            // 
            // checkBoxAudioLoop
            // 
            this.checkBoxAudioLoop.AutoSize = true;
            this.checkBoxAudioLoop.Location = new System.Drawing.Point(128, 52);
            this.checkBoxAudioLoop.Name = "checkBoxAudioLoop";
            this.checkBoxAudioLoop.Size = new System.Drawing.Size(109, 17);
            this.checkBoxAudioLoop.TabIndex = 11;
            this.checkBoxAudioLoop.Text = "Looped Playback";
            this.checkBoxAudioLoop.UseVisualStyleBackColor = true;
            this.checkBoxAudioLoop.CheckedChanged += new System.EventHandler(this.checkBoxAudioLoop_CheckedChanged);
            // 
            // buttonAudioRemove
            // 
            this.buttonAudioRemove.Location = new System.Drawing.Point(327, 22);
            this.buttonAudioRemove.Name = "buttonAudioRemove";
            this.buttonAudioRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonAudioRemove.TabIndex = 3;
            this.buttonAudioRemove.Text = "Remove";
            this.buttonAudioRemove.UseVisualStyleBackColor = true;
            this.buttonAudioRemove.Click += new System.EventHandler(this.buttonAudioRemove_Click);
            // 
            // buttonAudioBrowse
            // 
            this.buttonAudioBrowse.Location = new System.Drawing.Point(245, 22);
            this.buttonAudioBrowse.Name = "buttonAudioBrowse";
            this.buttonAudioBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonAudioBrowse.TabIndex = 2;
            this.buttonAudioBrowse.Text = "Browse...";
            this.buttonAudioBrowse.UseVisualStyleBackColor = true;
            this.buttonAudioBrowse.Click += new System.EventHandler(this.buttonAudioBrowse_Click);
            // 
            // textBoxAudioFile
            // 
            this.textBoxAudioFile.Location = new System.Drawing.Point(33, 22);
            this.textBoxAudioFile.Name = "textBoxAudioFile";
            this.textBoxAudioFile.Size = new System.Drawing.Size(206, 20);
            this.textBoxAudioFile.TabIndex = 1;
            this.textBoxAudioFile.TextChanged += new System.EventHandler(this.textBoxAudioFile_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "File:";
            // 
            // buttonLogFileBrowse
            // 
            this.buttonLogFileBrowse.Enabled = false;
            this.buttonLogFileBrowse.Location = new System.Drawing.Point(522, 195);
            this.buttonLogFileBrowse.Name = "buttonLogFileBrowse";
            this.buttonLogFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonLogFileBrowse.TabIndex = 6;
            this.buttonLogFileBrowse.Text = "Browse...";
            this.buttonLogFileBrowse.UseVisualStyleBackColor = true;
            this.buttonLogFileBrowse.Click += new System.EventHandler(this.buttonLogFileBrowse_Click);
            // 
            // textBoxLogFileName
            // 
            this.textBoxLogFileName.Enabled = false;
            this.textBoxLogFileName.Location = new System.Drawing.Point(237, 198);
            this.textBoxLogFileName.Name = "textBoxLogFileName";
            this.textBoxLogFileName.Size = new System.Drawing.Size(279, 20);
            this.textBoxLogFileName.TabIndex = 5;
            this.textBoxLogFileName.TextChanged += new System.EventHandler(this.textBoxLogFile_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(17, 13);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(52, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "CPU limit:";
            // 
            // trackBarCpuLimit
            // 
            this.trackBarCpuLimit.AutoSize = false;
            this.trackBarCpuLimit.Location = new System.Drawing.Point(10, 31);
            this.trackBarCpuLimit.Maximum = 100;
            this.trackBarCpuLimit.Minimum = 10;
            this.trackBarCpuLimit.Name = "trackBarCpuLimit";
            this.trackBarCpuLimit.Size = new System.Drawing.Size(190, 30);
            this.trackBarCpuLimit.SmallChange = 10;
            this.trackBarCpuLimit.TabIndex = 2;
            this.trackBarCpuLimit.TickFrequency = 10;
            this.trackBarCpuLimit.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarCpuLimit.Value = 10;
            this.trackBarCpuLimit.Scroll += new System.EventHandler(this.trackBarCpuLimit_Scroll);
            // 
            // tabNavigation
            // 
            this.tabNavigation.Controls.Add(this.groupBox18);
            this.tabNavigation.Controls.Add(this.groupBox17);
            this.tabNavigation.Controls.Add(this.groupBox16);
            this.tabNavigation.Controls.Add(this.groupBox15);
            this.tabNavigation.Controls.Add(this.checkBoxLoop);
            this.tabNavigation.Controls.Add(this.groupBox13);
            this.tabNavigation.Location = new System.Drawing.Point(4, 22);
            this.tabNavigation.Name = "tabNavigation";
            this.tabNavigation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabNavigation.Size = new System.Drawing.Size(695, 320);
            this.tabNavigation.TabIndex = 3;
            this.tabNavigation.Text = "Navigation & Playback";
            this.tabNavigation.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.buttonKeysReset);
            this.groupBox18.Controls.Add(this.buttonKeysSave);
            this.groupBox18.Controls.Add(this.buttonKeysLoad);
            this.groupBox18.Controls.Add(this.checkBoxEnableKeyboardNavigation);
            this.groupBox18.Location = new System.Drawing.Point(13, 111);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(249, 78);
            this.groupBox18.TabIndex = 13;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Keyboard navigation";
            // 
            // buttonKeysReset
            // 
            this.buttonKeysReset.Location = new System.Drawing.Point(168, 49);
            this.buttonKeysReset.Name = "buttonKeysReset";
            this.buttonKeysReset.Size = new System.Drawing.Size(75, 23);
            this.buttonKeysReset.TabIndex = 4;
            this.buttonKeysReset.Text = "Reset";
            this.buttonKeysReset.UseVisualStyleBackColor = true;
            this.buttonKeysReset.Click += new System.EventHandler(this.buttonKeysReset_Click);
            // 
            // buttonKeysSave
            // 
            this.buttonKeysSave.Location = new System.Drawing.Point(87, 49);
            this.buttonKeysSave.Name = "buttonKeysSave";
            this.buttonKeysSave.Size = new System.Drawing.Size(75, 23);
            this.buttonKeysSave.TabIndex = 4;
            this.buttonKeysSave.Text = "Save...";
            this.buttonKeysSave.UseVisualStyleBackColor = true;
            this.buttonKeysSave.Click += new System.EventHandler(this.buttonKeysSave_Click);
            // 
            // buttonKeysLoad
            // 
            this.buttonKeysLoad.Location = new System.Drawing.Point(6, 49);
            this.buttonKeysLoad.Name = "buttonKeysLoad";
            this.buttonKeysLoad.Size = new System.Drawing.Size(75, 23);
            this.buttonKeysLoad.TabIndex = 4;
            this.buttonKeysLoad.Text = "Load...";
            this.buttonKeysLoad.UseVisualStyleBackColor = true;
            this.buttonKeysLoad.Click += new System.EventHandler(this.buttonKeysLoad_Click);
            // 
            // checkBoxEnableKeyboardNavigation
            // 
            this.checkBoxEnableKeyboardNavigation.AutoSize = true;
            this.checkBoxEnableKeyboardNavigation.Location = new System.Drawing.Point(24, 19);
            this.checkBoxEnableKeyboardNavigation.Name = "checkBoxEnableKeyboardNavigation";
            this.checkBoxEnableKeyboardNavigation.Size = new System.Drawing.Size(106, 17);
            this.checkBoxEnableKeyboardNavigation.TabIndex = 3;
            this.checkBoxEnableKeyboardNavigation.Text = "Enable keyboard";
            this.checkBoxEnableKeyboardNavigation.UseVisualStyleBackColor = true;
            this.checkBoxEnableKeyboardNavigation.CheckedChanged += new System.EventHandler(this.checkBoxEnableKeyboardNavigation_CheckedChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.checkBoxEnableHyperlinks);
            this.groupBox17.Controls.Add(this.labelHyperlinksTargets);
            this.groupBox17.Controls.Add(this.comboBoxHyperlinksTargets);
            this.groupBox17.Location = new System.Drawing.Point(268, 111);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(237, 78);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Hyperlinks";
            // 
            // checkBoxEnableHyperlinks
            // 
            this.checkBoxEnableHyperlinks.AutoSize = true;
            this.checkBoxEnableHyperlinks.Location = new System.Drawing.Point(6, 19);
            this.checkBoxEnableHyperlinks.Name = "checkBoxEnableHyperlinks";
            this.checkBoxEnableHyperlinks.Size = new System.Drawing.Size(109, 17);
            this.checkBoxEnableHyperlinks.TabIndex = 3;
            this.checkBoxEnableHyperlinks.Text = "Enable hyperlinks";
            this.checkBoxEnableHyperlinks.UseVisualStyleBackColor = true;
            this.checkBoxEnableHyperlinks.CheckedChanged += new System.EventHandler(this.checkBoxEnableHyperlinks_CheckedChanged);
            // 
            // labelHyperlinksTargets
            // 
            this.labelHyperlinksTargets.AutoSize = true;
            this.labelHyperlinksTargets.Location = new System.Drawing.Point(25, 35);
            this.labelHyperlinksTargets.Name = "labelHyperlinksTargets";
            this.labelHyperlinksTargets.Size = new System.Drawing.Size(80, 13);
            this.labelHyperlinksTargets.TabIndex = 1;
            this.labelHyperlinksTargets.Text = "Target window:";
            // 
            // comboBoxHyperlinksTargets
            // 
            this.comboBoxHyperlinksTargets.FormattingEnabled = true;
            this.comboBoxHyperlinksTargets.Items.AddRange(new object[] {
            "The same window (\"_self\")",
            "New browser window (\"_blank\")",
            "Parent window (\"_parent\")"});
            this.comboBoxHyperlinksTargets.Location = new System.Drawing.Point(28, 51);
            this.comboBoxHyperlinksTargets.Name = "comboBoxHyperlinksTargets";
            this.comboBoxHyperlinksTargets.Size = new System.Drawing.Size(179, 21);
            this.comboBoxHyperlinksTargets.TabIndex = 2;
            this.comboBoxHyperlinksTargets.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxHyperlinksTargets_Validating);
            this.comboBoxHyperlinksTargets.SelectedIndexChanged += new System.EventHandler(this.comboBoxHyperlinksTargets_SelectedIndexChanged);
            this.comboBoxHyperlinksTargets.TextChanged += new System.EventHandler(this.comboBoxHyperlinksTargets_TextChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.checkBoxEnableAnimation);
            this.groupBox16.Controls.Add(this.checkBoxEnableTransition);
            this.groupBox16.Location = new System.Drawing.Point(268, 9);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(237, 96);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Effects";
            // 
            // checkBoxEnableAnimation
            // 
            this.checkBoxEnableAnimation.AutoSize = true;
            this.checkBoxEnableAnimation.Location = new System.Drawing.Point(6, 19);
            this.checkBoxEnableAnimation.Name = "checkBoxEnableAnimation";
            this.checkBoxEnableAnimation.Size = new System.Drawing.Size(142, 17);
            this.checkBoxEnableAnimation.TabIndex = 10;
            this.checkBoxEnableAnimation.Text = "Enable animation effects";
            this.checkBoxEnableAnimation.UseVisualStyleBackColor = true;
            this.checkBoxEnableAnimation.CheckedChanged += new System.EventHandler(this.checkBoxEnableAnimation_CheckedChanged);
            // 
            // checkBoxEnableTransition
            // 
            this.checkBoxEnableTransition.AutoSize = true;
            this.checkBoxEnableTransition.Location = new System.Drawing.Point(6, 42);
            this.checkBoxEnableTransition.Name = "checkBoxEnableTransition";
            this.checkBoxEnableTransition.Size = new System.Drawing.Size(163, 17);
            this.checkBoxEnableTransition.TabIndex = 11;
            this.checkBoxEnableTransition.Text = "Enable slide transition effects";
            this.checkBoxEnableTransition.UseVisualStyleBackColor = true;
            this.checkBoxEnableTransition.CheckedChanged += new System.EventHandler(this.checkBoxEnableTransition_CheckedChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.labelSlideMinTime);
            this.groupBox15.Controls.Add(this.checkBoxAutoStart);
            this.groupBox15.Controls.Add(this.textBoxSlideMinTime);
            this.groupBox15.Controls.Add(this.labelAutoStepTime);
            this.groupBox15.Controls.Add(this.checkBoxAutoStep);
            this.groupBox15.Controls.Add(this.textBoxAutoStepTime);
            this.groupBox15.Controls.Add(this.checkBoxSlideChangeAuto);
            this.groupBox15.Controls.Add(this.checkBoxSlideUseMinTime);
            this.groupBox15.Location = new System.Drawing.Point(13, 195);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(249, 118);
            this.groupBox15.TabIndex = 4;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Automatic playback";
            // 
            // labelSlideMinTime
            // 
            this.labelSlideMinTime.AutoSize = true;
            this.labelSlideMinTime.Location = new System.Drawing.Point(192, 93);
            this.labelSlideMinTime.Name = "labelSlideMinTime";
            this.labelSlideMinTime.Size = new System.Drawing.Size(24, 13);
            this.labelSlideMinTime.TabIndex = 16;
            this.labelSlideMinTime.Text = "sec";
            // 
            // checkBoxAutoStart
            // 
            this.checkBoxAutoStart.AutoSize = true;
            this.checkBoxAutoStart.Location = new System.Drawing.Point(5, 22);
            this.checkBoxAutoStart.Name = "checkBoxAutoStart";
            this.checkBoxAutoStart.Size = new System.Drawing.Size(219, 17);
            this.checkBoxAutoStart.TabIndex = 11;
            this.checkBoxAutoStart.Text = "Start presentation playback automatically";
            this.checkBoxAutoStart.UseVisualStyleBackColor = true;
            this.checkBoxAutoStart.CheckedChanged += new System.EventHandler(this.checkBoxAutoStart_CheckedChanged);
            // 
            // textBoxSlideMinTime
            // 
            this.textBoxSlideMinTime.Location = new System.Drawing.Point(148, 89);
            this.textBoxSlideMinTime.Name = "textBoxSlideMinTime";
            this.textBoxSlideMinTime.Size = new System.Drawing.Size(38, 20);
            this.textBoxSlideMinTime.TabIndex = 15;
            this.textBoxSlideMinTime.TextChanged += new System.EventHandler(this.textBoxSlideMinTime_TextChanged);
            this.textBoxSlideMinTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSlideMinTime_Validating);
            // 
            // labelAutoStepTime
            // 
            this.labelAutoStepTime.AutoSize = true;
            this.labelAutoStepTime.Location = new System.Drawing.Point(192, 47);
            this.labelAutoStepTime.Name = "labelAutoStepTime";
            this.labelAutoStepTime.Size = new System.Drawing.Size(24, 13);
            this.labelAutoStepTime.TabIndex = 10;
            this.labelAutoStepTime.Text = "sec";
            // 
            // checkBoxAutoStep
            // 
            this.checkBoxAutoStep.AutoSize = true;
            this.checkBoxAutoStep.Location = new System.Drawing.Point(5, 46);
            this.checkBoxAutoStep.Name = "checkBoxAutoStep";
            this.checkBoxAutoStep.Size = new System.Drawing.Size(141, 17);
            this.checkBoxAutoStep.TabIndex = 5;
            this.checkBoxAutoStep.Text = "Automatic step advance";
            this.checkBoxAutoStep.UseVisualStyleBackColor = true;
            this.checkBoxAutoStep.CheckedChanged += new System.EventHandler(this.checkBoxAutoStep_CheckedChanged);
            // 
            // textBoxAutoStepTime
            // 
            this.textBoxAutoStepTime.Location = new System.Drawing.Point(148, 43);
            this.textBoxAutoStepTime.Name = "textBoxAutoStepTime";
            this.textBoxAutoStepTime.Size = new System.Drawing.Size(38, 20);
            this.textBoxAutoStepTime.TabIndex = 7;
            this.textBoxAutoStepTime.TextChanged += new System.EventHandler(this.textBoxAutoStepTime_TextChanged);
            this.textBoxAutoStepTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxAutoStepTime_Validating);
            // 
            // checkBoxSlideChangeAuto
            // 
            this.checkBoxSlideChangeAuto.AutoSize = true;
            this.checkBoxSlideChangeAuto.Location = new System.Drawing.Point(5, 70);
            this.checkBoxSlideChangeAuto.Name = "checkBoxSlideChangeAuto";
            this.checkBoxSlideChangeAuto.Size = new System.Drawing.Size(156, 17);
            this.checkBoxSlideChangeAuto.TabIndex = 13;
            this.checkBoxSlideChangeAuto.Text = "Change slides automatically";
            this.checkBoxSlideChangeAuto.UseVisualStyleBackColor = true;
            this.checkBoxSlideChangeAuto.CheckedChanged += new System.EventHandler(this.checkBoxSlideChangeAuto_CheckedChanged);
            // 
            // checkBoxSlideUseMinTime
            // 
            this.checkBoxSlideUseMinTime.AutoSize = true;
            this.checkBoxSlideUseMinTime.Location = new System.Drawing.Point(5, 94);
            this.checkBoxSlideUseMinTime.Name = "checkBoxSlideUseMinTime";
            this.checkBoxSlideUseMinTime.Size = new System.Drawing.Size(126, 17);
            this.checkBoxSlideUseMinTime.TabIndex = 14;
            this.checkBoxSlideUseMinTime.Text = "Minimal slide duration";
            this.checkBoxSlideUseMinTime.UseVisualStyleBackColor = true;
            this.checkBoxSlideUseMinTime.CheckedChanged += new System.EventHandler(this.checkBoxSlideUseMinTime_CheckedChanged);
            // 
            // checkBoxLoop
            // 
            this.checkBoxLoop.AutoSize = true;
            this.checkBoxLoop.Location = new System.Drawing.Point(274, 207);
            this.checkBoxLoop.Name = "checkBoxLoop";
            this.checkBoxLoop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxLoop.Size = new System.Drawing.Size(122, 17);
            this.checkBoxLoop.TabIndex = 12;
            this.checkBoxLoop.Text = "Presentation looping";
            this.checkBoxLoop.UseVisualStyleBackColor = true;
            this.checkBoxLoop.CheckedChanged += new System.EventHandler(this.checkBoxLoop_CheckedChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButtonNextSlide);
            this.groupBox13.Controls.Add(this.radioButtonNextStep);
            this.groupBox13.Controls.Add(this.checkBoxAdvanceMouseClick);
            this.groupBox13.Location = new System.Drawing.Point(13, 9);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(249, 96);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Mouse navigation";
            // 
            // radioButtonNextSlide
            // 
            this.radioButtonNextSlide.AutoSize = true;
            this.radioButtonNextSlide.Location = new System.Drawing.Point(25, 65);
            this.radioButtonNextSlide.Name = "radioButtonNextSlide";
            this.radioButtonNextSlide.Size = new System.Drawing.Size(73, 17);
            this.radioButtonNextSlide.TabIndex = 2;
            this.radioButtonNextSlide.TabStop = true;
            this.radioButtonNextSlide.Text = "Next Slide";
            this.radioButtonNextSlide.UseVisualStyleBackColor = true;
            this.radioButtonNextSlide.CheckedChanged += new System.EventHandler(this.radioButtonNextSlide_CheckedChanged);
            // 
            // radioButtonNextStep
            // 
            this.radioButtonNextStep.AutoSize = true;
            this.radioButtonNextStep.Location = new System.Drawing.Point(25, 42);
            this.radioButtonNextStep.Name = "radioButtonNextStep";
            this.radioButtonNextStep.Size = new System.Drawing.Size(121, 17);
            this.radioButtonNextStep.TabIndex = 1;
            this.radioButtonNextStep.TabStop = true;
            this.radioButtonNextStep.Text = "Next Animation Step";
            this.radioButtonNextStep.UseVisualStyleBackColor = true;
            this.radioButtonNextStep.CheckedChanged += new System.EventHandler(this.radioButtonNextStep_CheckedChanged);
            // 
            // checkBoxAdvanceMouseClick
            // 
            this.checkBoxAdvanceMouseClick.AutoSize = true;
            this.checkBoxAdvanceMouseClick.Location = new System.Drawing.Point(6, 19);
            this.checkBoxAdvanceMouseClick.Name = "checkBoxAdvanceMouseClick";
            this.checkBoxAdvanceMouseClick.Size = new System.Drawing.Size(126, 17);
            this.checkBoxAdvanceMouseClick.TabIndex = 0;
            this.checkBoxAdvanceMouseClick.Text = "On mouse click go to";
            this.checkBoxAdvanceMouseClick.UseVisualStyleBackColor = true;
            this.checkBoxAdvanceMouseClick.CheckedChanged += new System.EventHandler(this.checkBoxAdvanceMouseClick_CheckedChanged);
            // 
            // tabMedia
            // 
            this.tabMedia.Controls.Add(this.groupBox4);
            this.tabMedia.Controls.Add(this.groupBox5);
            this.tabMedia.Controls.Add(this.groupBox12);
            this.tabMedia.Controls.Add(this.groupBox11);
            this.tabMedia.Controls.Add(this.groupBox10);
            this.tabMedia.Controls.Add(this.groupBox9);
            this.tabMedia.Location = new System.Drawing.Point(4, 22);
            this.tabMedia.Name = "tabMedia";
            this.tabMedia.Size = new System.Drawing.Size(695, 320);
            this.tabMedia.TabIndex = 2;
            this.tabMedia.Text = "Media settings";
            this.tabMedia.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.checkBoxRasterize);
            this.groupBox4.Controls.Add(this.checkBoxAdvancedSmartArtProcessing);
            this.groupBox4.Location = new System.Drawing.Point(412, 177);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(274, 128);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Charts and Smart Art processing";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(25, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(243, 35);
            this.label18.TabIndex = 16;
            this.label18.Text = "This feature opens PowerPoint 2007 (or higher) and uses Clipboard during conversio" +
                "n";
            // 
            // checkBoxRasterize
            // 
            this.checkBoxRasterize.AutoSize = true;
            this.checkBoxRasterize.Location = new System.Drawing.Point(6, 19);
            this.checkBoxRasterize.Name = "checkBoxRasterize";
            this.checkBoxRasterize.Size = new System.Drawing.Size(164, 17);
            this.checkBoxRasterize.TabIndex = 14;
            this.checkBoxRasterize.Text = "Rasterize Charts and Graphs ";
            this.checkBoxRasterize.UseVisualStyleBackColor = true;
            this.checkBoxRasterize.CheckedChanged += new System.EventHandler(this.checkBoxRasterize_CheckedChanged);
            // 
            // checkBoxAdvancedSmartArtProcessing
            // 
            this.checkBoxAdvancedSmartArtProcessing.AutoSize = true;
            this.checkBoxAdvancedSmartArtProcessing.Location = new System.Drawing.Point(6, 49);
            this.checkBoxAdvancedSmartArtProcessing.Name = "checkBoxAdvancedSmartArtProcessing";
            this.checkBoxAdvancedSmartArtProcessing.Size = new System.Drawing.Size(176, 17);
            this.checkBoxAdvancedSmartArtProcessing.TabIndex = 15;
            this.checkBoxAdvancedSmartArtProcessing.Text = "Advanced Smart Art Processing";
            this.checkBoxAdvancedSmartArtProcessing.UseVisualStyleBackColor = true;
            this.checkBoxAdvancedSmartArtProcessing.CheckedChanged += new System.EventHandler(this.checkBoxSmartArtProcessing_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButtonLossyGifCompression);
            this.groupBox5.Controls.Add(this.labelGifQuality);
            this.groupBox5.Controls.Add(this.radioButtonLosslessGifCompression);
            this.groupBox5.Controls.Add(this.trackBarGifQuality);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Location = new System.Drawing.Point(5, 97);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(355, 74);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "GIF Image\u00a0 compression";
            // 
            // radioButtonLossyGifCompression
            // 
            this.radioButtonLossyGifCompression.AutoSize = true;
            this.radioButtonLossyGifCompression.Location = new System.Drawing.Point(6, 19);
            this.radioButtonLossyGifCompression.Name = "radioButtonLossyGifCompression";
            this.radioButtonLossyGifCompression.Size = new System.Drawing.Size(52, 17);
            this.radioButtonLossyGifCompression.TabIndex = 11;
            this.radioButtonLossyGifCompression.Text = "Lossy";
            this.radioButtonLossyGifCompression.UseVisualStyleBackColor = true;
            this.radioButtonLossyGifCompression.CheckedChanged += new System.EventHandler(this.radioButtonLossyGifCompression_CheckedChanged);
            // 
            // labelGifQuality
            // 
            this.labelGifQuality.AutoSize = true;
            this.labelGifQuality.Location = new System.Drawing.Point(275, 16);
            this.labelGifQuality.Name = "labelGifQuality";
            this.labelGifQuality.Size = new System.Drawing.Size(0, 13);
            this.labelGifQuality.TabIndex = 9;
            // 
            // radioButtonLosslessGifCompression
            // 
            this.radioButtonLosslessGifCompression.AutoSize = true;
            this.radioButtonLosslessGifCompression.Location = new System.Drawing.Point(6, 42);
            this.radioButtonLosslessGifCompression.Name = "radioButtonLosslessGifCompression";
            this.radioButtonLosslessGifCompression.Size = new System.Drawing.Size(65, 17);
            this.radioButtonLosslessGifCompression.TabIndex = 10;
            this.radioButtonLosslessGifCompression.Text = "Lossless";
            this.radioButtonLosslessGifCompression.UseVisualStyleBackColor = true;
            this.radioButtonLosslessGifCompression.CheckedChanged += new System.EventHandler(this.radioButtonLosslessGifCompression_CheckedChanged);
            // 
            // trackBarGifQuality
            // 
            this.trackBarGifQuality.AutoSize = false;
            this.trackBarGifQuality.LargeChange = 10;
            this.trackBarGifQuality.Location = new System.Drawing.Point(181, 35);
            this.trackBarGifQuality.Maximum = 100;
            this.trackBarGifQuality.Minimum = 1;
            this.trackBarGifQuality.Name = "trackBarGifQuality";
            this.trackBarGifQuality.Size = new System.Drawing.Size(168, 30);
            this.trackBarGifQuality.TabIndex = 5;
            this.trackBarGifQuality.TickFrequency = 10;
            this.trackBarGifQuality.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarGifQuality.Value = 1;
            this.trackBarGifQuality.Scroll += new System.EventHandler(this.trackBarGifQuality_Scroll);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(178, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "GIF image quality:";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label22);
            this.groupBox12.Controls.Add(this.label19);
            this.groupBox12.Controls.Add(this.labelAudioBitrate);
            this.groupBox12.Controls.Add(this.checkBoxKeepOriginalAudioQuality);
            this.groupBox12.Controls.Add(this.trackBarAudioBitrate);
            this.groupBox12.Location = new System.Drawing.Point(366, 5);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(320, 86);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Audio quality";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(246, 34);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "High quality";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(26, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Small size";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAudioBitrate
            // 
            this.labelAudioBitrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.labelAudioBitrate.Location = new System.Drawing.Point(71, 34);
            this.labelAudioBitrate.Name = "labelAudioBitrate";
            this.labelAudioBitrate.Size = new System.Drawing.Size(83, 13);
            this.labelAudioBitrate.TabIndex = 11;
            this.labelAudioBitrate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxKeepOriginalAudioQuality
            // 
            this.checkBoxKeepOriginalAudioQuality.AutoSize = true;
            this.checkBoxKeepOriginalAudioQuality.Location = new System.Drawing.Point(14, 16);
            this.checkBoxKeepOriginalAudioQuality.Name = "checkBoxKeepOriginalAudioQuality";
            this.checkBoxKeepOriginalAudioQuality.Size = new System.Drawing.Size(120, 17);
            this.checkBoxKeepOriginalAudioQuality.TabIndex = 8;
            this.checkBoxKeepOriginalAudioQuality.Text = "Keep original quality";
            this.checkBoxKeepOriginalAudioQuality.UseVisualStyleBackColor = true;
            this.checkBoxKeepOriginalAudioQuality.CheckedChanged += new System.EventHandler(this.checkBoxKeepOriginalAudioQuality_CheckedChanged);
            // 
            // trackBarAudioBitrate
            // 
            this.trackBarAudioBitrate.AutoSize = false;
            this.trackBarAudioBitrate.LargeChange = 1;
            this.trackBarAudioBitrate.Location = new System.Drawing.Point(14, 50);
            this.trackBarAudioBitrate.Maximum = 15;
            this.trackBarAudioBitrate.Minimum = 1;
            this.trackBarAudioBitrate.Name = "trackBarAudioBitrate";
            this.trackBarAudioBitrate.Size = new System.Drawing.Size(294, 30);
            this.trackBarAudioBitrate.TabIndex = 8;
            this.trackBarAudioBitrate.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarAudioBitrate.Value = 1;
            this.trackBarAudioBitrate.Scroll += new System.EventHandler(this.trackBarAudioBitrate_Scroll);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.videoPlayerLabel);
            this.groupBox11.Controls.Add(this.comboBoxVideoPlayer);
            this.groupBox11.Controls.Add(this.checkBoxExportMoviesSeparate);
            this.groupBox11.Controls.Add(this.checkBoxExportAudioSeparate);
            this.groupBox11.Controls.Add(this.checkBoxExportVideoSeparate);
            this.groupBox11.Controls.Add(this.checkBoxExportAudio);
            this.groupBox11.Controls.Add(this.checkBoxExportVideo);
            this.groupBox11.Controls.Add(this.checkBoxExportMovies);
            this.groupBox11.Location = new System.Drawing.Point(5, 177);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(398, 128);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Multimedia objects processing";
            // 
            // videoPlayerLabel
            // 
            this.videoPlayerLabel.AutoSize = true;
            this.videoPlayerLabel.Location = new System.Drawing.Point(19, 61);
            this.videoPlayerLabel.Name = "videoPlayerLabel";
            this.videoPlayerLabel.Size = new System.Drawing.Size(66, 13);
            this.videoPlayerLabel.TabIndex = 7;
            this.videoPlayerLabel.Text = "Video Player";
            // 
            // comboBoxVideoPlayer
            // 
            this.comboBoxVideoPlayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideoPlayer.FormattingEnabled = true;
            this.comboBoxVideoPlayer.Items.AddRange(new object[] {
            "None",
            "Standard"});
            this.comboBoxVideoPlayer.Location = new System.Drawing.Point(22, 77);
            this.comboBoxVideoPlayer.Name = "comboBoxVideoPlayer";
            this.comboBoxVideoPlayer.Size = new System.Drawing.Size(137, 21);
            this.comboBoxVideoPlayer.TabIndex = 6;
            this.comboBoxVideoPlayer.SelectedIndexChanged += new System.EventHandler(this.comboBoxVideoPlayer_SelectedIndexChanged);
            // 
            // checkBoxExportMoviesSeparate
            // 
            this.checkBoxExportMoviesSeparate.AutoSize = true;
            this.checkBoxExportMoviesSeparate.Location = new System.Drawing.Point(228, 86);
            this.checkBoxExportMoviesSeparate.Name = "checkBoxExportMoviesSeparate";
            this.checkBoxExportMoviesSeparate.Size = new System.Drawing.Size(154, 17);
            this.checkBoxExportMoviesSeparate.TabIndex = 5;
            this.checkBoxExportMoviesSeparate.Text = "Store in separate SWF files";
            this.checkBoxExportMoviesSeparate.UseVisualStyleBackColor = true;
            this.checkBoxExportMoviesSeparate.CheckedChanged += new System.EventHandler(this.checkBoxExportMoviesSeparate_CheckedChanged);
            // 
            // checkBoxExportAudioSeparate
            // 
            this.checkBoxExportAudioSeparate.AutoSize = true;
            this.checkBoxExportAudioSeparate.Location = new System.Drawing.Point(228, 37);
            this.checkBoxExportAudioSeparate.Name = "checkBoxExportAudioSeparate";
            this.checkBoxExportAudioSeparate.Size = new System.Drawing.Size(154, 17);
            this.checkBoxExportAudioSeparate.TabIndex = 4;
            this.checkBoxExportAudioSeparate.Text = "Store in separate SWF files";
            this.checkBoxExportAudioSeparate.UseVisualStyleBackColor = true;
            this.checkBoxExportAudioSeparate.CheckedChanged += new System.EventHandler(this.checkBoxExportAudioSeparate_CheckedChanged);
            // 
            // checkBoxExportVideoSeparate
            // 
            this.checkBoxExportVideoSeparate.AutoSize = true;
            this.checkBoxExportVideoSeparate.Location = new System.Drawing.Point(22, 37);
            this.checkBoxExportVideoSeparate.Name = "checkBoxExportVideoSeparate";
            this.checkBoxExportVideoSeparate.Size = new System.Drawing.Size(149, 17);
            this.checkBoxExportVideoSeparate.TabIndex = 3;
            this.checkBoxExportVideoSeparate.Text = "Store in separate FLV files";
            this.checkBoxExportVideoSeparate.UseVisualStyleBackColor = true;
            this.checkBoxExportVideoSeparate.CheckedChanged += new System.EventHandler(this.checkBoxExportVideoSeparate_CheckedChanged);
            // 
            // checkBoxExportAudio
            // 
            this.checkBoxExportAudio.AutoSize = true;
            this.checkBoxExportAudio.Location = new System.Drawing.Point(209, 19);
            this.checkBoxExportAudio.Name = "checkBoxExportAudio";
            this.checkBoxExportAudio.Size = new System.Drawing.Size(85, 17);
            this.checkBoxExportAudio.TabIndex = 2;
            this.checkBoxExportAudio.Text = "Export audio";
            this.checkBoxExportAudio.UseVisualStyleBackColor = true;
            this.checkBoxExportAudio.CheckedChanged += new System.EventHandler(this.checkBoxExportAudio_CheckedChanged);
            // 
            // checkBoxExportVideo
            // 
            this.checkBoxExportVideo.AutoSize = true;
            this.checkBoxExportVideo.Location = new System.Drawing.Point(6, 19);
            this.checkBoxExportVideo.Name = "checkBoxExportVideo";
            this.checkBoxExportVideo.Size = new System.Drawing.Size(85, 17);
            this.checkBoxExportVideo.TabIndex = 1;
            this.checkBoxExportVideo.Text = "Export video";
            this.checkBoxExportVideo.UseVisualStyleBackColor = true;
            this.checkBoxExportVideo.CheckedChanged += new System.EventHandler(this.checkBoxExportVideo_CheckedChanged);
            // 
            // checkBoxExportMovies
            // 
            this.checkBoxExportMovies.AutoSize = true;
            this.checkBoxExportMovies.Location = new System.Drawing.Point(209, 68);
            this.checkBoxExportMovies.Name = "checkBoxExportMovies";
            this.checkBoxExportMovies.Size = new System.Drawing.Size(173, 17);
            this.checkBoxExportMovies.TabIndex = 0;
            this.checkBoxExportMovies.Text = "Export embedded Flash movies";
            this.checkBoxExportMovies.UseVisualStyleBackColor = true;
            this.checkBoxExportMovies.CheckedChanged += new System.EventHandler(this.checkBoxExportMovies_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Controls.Add(this.label20);
            this.groupBox10.Controls.Add(this.labelVideoBitrate);
            this.groupBox10.Controls.Add(this.trackBarVideoBitrate);
            this.groupBox10.Location = new System.Drawing.Point(366, 97);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(320, 74);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Video bitrate";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(246, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62, 13);
            this.label31.TabIndex = 14;
            this.label31.Text = "High quality";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 13);
            this.label20.TabIndex = 13;
            this.label20.Text = "Small size";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelVideoBitrate
            // 
            this.labelVideoBitrate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVideoBitrate.Location = new System.Drawing.Point(74, 22);
            this.labelVideoBitrate.Name = "labelVideoBitrate";
            this.labelVideoBitrate.Size = new System.Drawing.Size(175, 13);
            this.labelVideoBitrate.TabIndex = 10;
            this.labelVideoBitrate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarVideoBitrate
            // 
            this.trackBarVideoBitrate.AutoSize = false;
            this.trackBarVideoBitrate.LargeChange = 1;
            this.trackBarVideoBitrate.Location = new System.Drawing.Point(14, 38);
            this.trackBarVideoBitrate.Maximum = 15;
            this.trackBarVideoBitrate.Minimum = 1;
            this.trackBarVideoBitrate.Name = "trackBarVideoBitrate";
            this.trackBarVideoBitrate.Size = new System.Drawing.Size(294, 30);
            this.trackBarVideoBitrate.TabIndex = 9;
            this.trackBarVideoBitrate.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarVideoBitrate.Value = 1;
            this.trackBarVideoBitrate.Scroll += new System.EventHandler(this.trackBaVideoBitrate_Scroll);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radioButtonSmartImageCompression);
            this.groupBox9.Controls.Add(this.radioButtonLossyImageCompression);
            this.groupBox9.Controls.Add(this.radioButtonLosslessImageCompression);
            this.groupBox9.Controls.Add(this.labelJpegQuality);
            this.groupBox9.Controls.Add(this.trackBarJpegQuality);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Location = new System.Drawing.Point(5, 5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(357, 86);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Image\u00a0 compression";
            // 
            // radioButtonSmartImageCompression
            // 
            this.radioButtonSmartImageCompression.AutoSize = true;
            this.radioButtonSmartImageCompression.Location = new System.Drawing.Point(6, 16);
            this.radioButtonSmartImageCompression.Name = "radioButtonSmartImageCompression";
            this.radioButtonSmartImageCompression.Size = new System.Drawing.Size(119, 17);
            this.radioButtonSmartImageCompression.TabIndex = 11;
            this.radioButtonSmartImageCompression.Text = "Smart (Jpeg\u00A0+\u00A0PNG)";
            this.radioButtonSmartImageCompression.UseVisualStyleBackColor = true;
            this.radioButtonSmartImageCompression.CheckedChanged += new System.EventHandler(this.radioButtonSmartImageCompression_CheckedChanged);
            // 
            // radioButtonLossyImageCompression
            // 
            this.radioButtonLossyImageCompression.AutoSize = true;
            this.radioButtonLossyImageCompression.Location = new System.Drawing.Point(6, 39);
            this.radioButtonLossyImageCompression.Name = "radioButtonLossyImageCompression";
            this.radioButtonLossyImageCompression.Size = new System.Drawing.Size(106, 17);
            this.radioButtonLossyImageCompression.TabIndex = 10;
            this.radioButtonLossyImageCompression.Text = "Lossy\u00A0(Jpeg\u00A0only)";
            this.radioButtonLossyImageCompression.UseVisualStyleBackColor = true;
            this.radioButtonLossyImageCompression.CheckedChanged += new System.EventHandler(this.radioButtonLossyImageCompression_CheckedChanged);
            // 
            // radioButtonLosslessImageCompression
            // 
            this.radioButtonLosslessImageCompression.AutoSize = true;
            this.radioButtonLosslessImageCompression.Location = new System.Drawing.Point(6, 62);
            this.radioButtonLosslessImageCompression.Name = "radioButtonLosslessImageCompression";
            this.radioButtonLosslessImageCompression.Size = new System.Drawing.Size(119, 17);
            this.radioButtonLosslessImageCompression.TabIndex = 9;
            this.radioButtonLosslessImageCompression.Text = "Lossless (PNG only)";
            this.radioButtonLosslessImageCompression.UseVisualStyleBackColor = true;
            this.radioButtonLosslessImageCompression.CheckedChanged += new System.EventHandler(this.radioButtonLosslessImageCompression_CheckedChanged);
            // 
            // labelJpegQuality
            // 
            this.labelJpegQuality.AutoSize = true;
            this.labelJpegQuality.Location = new System.Drawing.Point(281, 16);
            this.labelJpegQuality.Name = "labelJpegQuality";
            this.labelJpegQuality.Size = new System.Drawing.Size(0, 13);
            this.labelJpegQuality.TabIndex = 8;
            // 
            // trackBarJpegQuality
            // 
            this.trackBarJpegQuality.AutoSize = false;
            this.trackBarJpegQuality.LargeChange = 10;
            this.trackBarJpegQuality.Location = new System.Drawing.Point(181, 35);
            this.trackBarJpegQuality.Maximum = 100;
            this.trackBarJpegQuality.Minimum = 1;
            this.trackBarJpegQuality.Name = "trackBarJpegQuality";
            this.trackBarJpegQuality.Size = new System.Drawing.Size(170, 30);
            this.trackBarJpegQuality.TabIndex = 4;
            this.trackBarJpegQuality.TickFrequency = 10;
            this.trackBarJpegQuality.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarJpegQuality.Value = 1;
            this.trackBarJpegQuality.Scroll += new System.EventHandler(this.trackBarJpegQuality_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(178, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Jpeg image quality:";
            // 
            // tabAppearance
            // 
            this.tabAppearance.Controls.Add(this.preloaderPreviewBox);
            this.tabAppearance.Controls.Add(this.comboBoxPreloader);
            this.tabAppearance.Controls.Add(this.checkBoxExportSlideBgnd);
            this.tabAppearance.Controls.Add(this.checkBoxAddPreloader);
            this.tabAppearance.Controls.Add(this.groupBox3);
            this.tabAppearance.Controls.Add(this.groupBox8);
            this.tabAppearance.Location = new System.Drawing.Point(4, 22);
            this.tabAppearance.Name = "tabAppearance";
            this.tabAppearance.Padding = new System.Windows.Forms.Padding(3);
            this.tabAppearance.Size = new System.Drawing.Size(695, 320);
            this.tabAppearance.TabIndex = 1;
            this.tabAppearance.Text = "Appearance settings";
            this.tabAppearance.UseVisualStyleBackColor = true;
            // 
            // preloaderPreviewBox
            // 
            this.preloaderPreviewBox.Location = new System.Drawing.Point(459, 150);
            this.preloaderPreviewBox.Name = "preloaderPreviewBox";
            this.preloaderPreviewBox.Size = new System.Drawing.Size(145, 61);
            this.preloaderPreviewBox.TabIndex = 14;
            this.preloaderPreviewBox.TabStop = false;
            // 
            // comboBoxPreloader
            // 
            this.comboBoxPreloader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPreloader.FormattingEnabled = true;
            this.comboBoxPreloader.Location = new System.Drawing.Point(459, 217);
            this.comboBoxPreloader.Name = "comboBoxPreloader";
            this.comboBoxPreloader.Size = new System.Drawing.Size(145, 21);
            this.comboBoxPreloader.TabIndex = 13;
            this.comboBoxPreloader.SelectedIndexChanged += new System.EventHandler(this.comboBoxPreloader_SelectedIndexChanged);
            // 
            // checkBoxExportSlideBgnd
            // 
            this.checkBoxExportSlideBgnd.AutoSize = true;
            this.checkBoxExportSlideBgnd.Location = new System.Drawing.Point(328, 117);
            this.checkBoxExportSlideBgnd.Name = "checkBoxExportSlideBgnd";
            this.checkBoxExportSlideBgnd.Size = new System.Drawing.Size(140, 17);
            this.checkBoxExportSlideBgnd.TabIndex = 12;
            this.checkBoxExportSlideBgnd.Text = "Export slide background";
            this.checkBoxExportSlideBgnd.UseVisualStyleBackColor = true;
            this.checkBoxExportSlideBgnd.CheckedChanged += new System.EventHandler(this.checkBoxExportSlideBgnd_CheckedChanged);
            // 
            // checkBoxAddPreloader
            // 
            this.checkBoxAddPreloader.AutoSize = true;
            this.checkBoxAddPreloader.Location = new System.Drawing.Point(328, 140);
            this.checkBoxAddPreloader.Name = "checkBoxAddPreloader";
            this.checkBoxAddPreloader.Size = new System.Drawing.Size(101, 17);
            this.checkBoxAddPreloader.TabIndex = 11;
            this.checkBoxAddPreloader.Text = "Add a preloader";
            this.checkBoxAddPreloader.UseVisualStyleBackColor = true;
            this.checkBoxAddPreloader.CheckedChanged += new System.EventHandler(this.checkBoxAddPreloader_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.comboBoxFlashVersion);
            this.groupBox3.Controls.Add(this.comboBoxPlayerSkin);
            this.groupBox3.Location = new System.Drawing.Point(319, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(284, 101);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Player";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Flash Player version:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "Skin:";
            // 
            // comboBoxFlashVersion
            // 
            this.comboBoxFlashVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFlashVersion.FormattingEnabled = true;
            this.comboBoxFlashVersion.Location = new System.Drawing.Point(116, 53);
            this.comboBoxFlashVersion.Name = "comboBoxFlashVersion";
            this.comboBoxFlashVersion.Size = new System.Drawing.Size(85, 21);
            this.comboBoxFlashVersion.TabIndex = 11;
            this.comboBoxFlashVersion.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlashVersion_SelectedIndexChanged);
            // 
            // comboBoxPlayerSkin
            // 
            this.comboBoxPlayerSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlayerSkin.FormattingEnabled = true;
            this.comboBoxPlayerSkin.Location = new System.Drawing.Point(43, 22);
            this.comboBoxPlayerSkin.Name = "comboBoxPlayerSkin";
            this.comboBoxPlayerSkin.Size = new System.Drawing.Size(219, 21);
            this.comboBoxPlayerSkin.TabIndex = 0;
            this.comboBoxPlayerSkin.SelectedIndexChanged += new System.EventHandler(this.comboBoxPlayerSkin_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBoxDisablePrinting);
            this.groupBox8.Controls.Add(this.checkBoxDisableMenu);
            this.groupBox8.Controls.Add(this.comboBoxScreenResolution);
            this.groupBox8.Controls.Add(this.checkBoxScreenResOptimiz);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.textBoxFrameRate);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.backGroundColor);
            this.groupBox8.Controls.Add(this.checkBoxFullscreenMode);
            this.groupBox8.Controls.Add(this.checkBoxImageSmoothing);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(307, 189);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Slides";
            // 
            // checkBoxDisablePrinting
            // 
            this.checkBoxDisablePrinting.AutoSize = true;
            this.checkBoxDisablePrinting.Location = new System.Drawing.Point(145, 144);
            this.checkBoxDisablePrinting.Name = "checkBoxDisablePrinting";
            this.checkBoxDisablePrinting.Size = new System.Drawing.Size(98, 17);
            this.checkBoxDisablePrinting.TabIndex = 18;
            this.checkBoxDisablePrinting.Text = "Disable printing";
            this.checkBoxDisablePrinting.UseVisualStyleBackColor = true;
            this.checkBoxDisablePrinting.CheckedChanged += new System.EventHandler(this.checkBoxDisablePrinting_CheckedChanged);
            // 
            // checkBoxDisableMenu
            // 
            this.checkBoxDisableMenu.AutoSize = true;
            this.checkBoxDisableMenu.Location = new System.Drawing.Point(145, 167);
            this.checkBoxDisableMenu.Name = "checkBoxDisableMenu";
            this.checkBoxDisableMenu.Size = new System.Drawing.Size(150, 17);
            this.checkBoxDisableMenu.TabIndex = 17;
            this.checkBoxDisableMenu.Text = "Disable Flash Player menu";
            this.checkBoxDisableMenu.UseVisualStyleBackColor = true;
            this.checkBoxDisableMenu.CheckedChanged += new System.EventHandler(this.checkBoxDisableMenu_CheckedChanged);
            // 
            // comboBoxScreenResolution
            // 
            this.comboBoxScreenResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScreenResolution.Enabled = false;
            this.comboBoxScreenResolution.FormattingEnabled = true;
            this.comboBoxScreenResolution.Location = new System.Drawing.Point(27, 107);
            this.comboBoxScreenResolution.Name = "comboBoxScreenResolution";
            this.comboBoxScreenResolution.Size = new System.Drawing.Size(184, 21);
            this.comboBoxScreenResolution.TabIndex = 8;
            this.comboBoxScreenResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxScreenResolution_SelectedIndexChanged);
            // 
            // checkBoxScreenResOptimiz
            // 
            this.checkBoxScreenResOptimiz.AutoSize = true;
            this.checkBoxScreenResOptimiz.Location = new System.Drawing.Point(6, 84);
            this.checkBoxScreenResOptimiz.Name = "checkBoxScreenResOptimiz";
            this.checkBoxScreenResOptimiz.Size = new System.Drawing.Size(205, 17);
            this.checkBoxScreenResOptimiz.TabIndex = 7;
            this.checkBoxScreenResOptimiz.Text = "Screen resolution specific optimization";
            this.checkBoxScreenResOptimiz.UseVisualStyleBackColor = true;
            this.checkBoxScreenResOptimiz.CheckedChanged += new System.EventHandler(this.checkBoxScreenResOptimiz_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Frame rate:";
            // 
            // textBoxFrameRate
            // 
            this.textBoxFrameRate.Location = new System.Drawing.Point(106, 54);
            this.textBoxFrameRate.Name = "textBoxFrameRate";
            this.textBoxFrameRate.Size = new System.Drawing.Size(39, 20);
            this.textBoxFrameRate.TabIndex = 6;
            this.textBoxFrameRate.TextChanged += new System.EventHandler(this.textBoxFrameRate_TextChanged);
            this.textBoxFrameRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxes_KeyDown);
            this.textBoxFrameRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxes_KeyPress);
            this.textBoxFrameRate.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFrameRate_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Background color:";
            // 
            // backGroundColor
            // 
            this.backGroundColor.BackColor = System.Drawing.Color.Black;
            this.backGroundColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.backGroundColor.Location = new System.Drawing.Point(106, 19);
            this.backGroundColor.Name = "backGroundColor";
            this.backGroundColor.Size = new System.Drawing.Size(24, 25);
            this.backGroundColor.TabIndex = 1;
            this.backGroundColor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.SelectBgColor);
            // 
            // checkBoxFullscreenMode
            // 
            this.checkBoxFullscreenMode.AutoSize = true;
            this.checkBoxFullscreenMode.Location = new System.Drawing.Point(6, 145);
            this.checkBoxFullscreenMode.Name = "checkBoxFullscreenMode";
            this.checkBoxFullscreenMode.Size = new System.Drawing.Size(103, 17);
            this.checkBoxFullscreenMode.TabIndex = 3;
            this.checkBoxFullscreenMode.Text = "Fullscreen mode";
            this.checkBoxFullscreenMode.UseVisualStyleBackColor = true;
            this.checkBoxFullscreenMode.CheckedChanged += new System.EventHandler(this.checkBoxFullscreenMode_CheckedChanged);
            // 
            // checkBoxImageSmoothing
            // 
            this.checkBoxImageSmoothing.AutoSize = true;
            this.checkBoxImageSmoothing.Location = new System.Drawing.Point(6, 167);
            this.checkBoxImageSmoothing.Name = "checkBoxImageSmoothing";
            this.checkBoxImageSmoothing.Size = new System.Drawing.Size(106, 17);
            this.checkBoxImageSmoothing.TabIndex = 2;
            this.checkBoxImageSmoothing.Text = "Image smoothing";
            this.checkBoxImageSmoothing.UseVisualStyleBackColor = true;
            this.checkBoxImageSmoothing.CheckedChanged += new System.EventHandler(this.checkBoxImageSmoothing_CheckedChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.groupBoxPresentation);
            this.tabGeneral.Controls.Add(this.groupBoxExportSlides);
            this.tabGeneral.Controls.Add(this.groupBoxDimensions);
            this.tabGeneral.Controls.Add(this.groupBox2);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(695, 320);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General options";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // groupBoxPresentation
            // 
            this.groupBoxPresentation.Controls.Add(this.checkBoxGenerateExe);
            this.groupBoxPresentation.Controls.Add(this.textBoxTitle);
            this.groupBoxPresentation.Controls.Add(this.label11);
            this.groupBoxPresentation.Controls.Add(this.checkBoxGenerateZip);
            this.groupBoxPresentation.Enabled = false;
            this.groupBoxPresentation.Location = new System.Drawing.Point(346, 7);
            this.groupBoxPresentation.Name = "groupBoxPresentation";
            this.groupBoxPresentation.Size = new System.Drawing.Size(340, 109);
            this.groupBoxPresentation.TabIndex = 10;
            this.groupBoxPresentation.TabStop = false;
            this.groupBoxPresentation.Text = "Presentation";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(42, 20);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(292, 20);
            this.textBoxTitle.TabIndex = 6;
            this.textBoxTitle.TextChanged += new System.EventHandler(this.textBoxTitle_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Title:";
            // 
            // checkBoxGenerateZip
            // 
            this.checkBoxGenerateZip.AutoSize = true;
            this.checkBoxGenerateZip.Location = new System.Drawing.Point(42, 48);
            this.checkBoxGenerateZip.Name = "checkBoxGenerateZip";
            this.checkBoxGenerateZip.Size = new System.Drawing.Size(128, 17);
            this.checkBoxGenerateZip.TabIndex = 8;
            this.checkBoxGenerateZip.Text = "Generate ZIP archive";
            this.checkBoxGenerateZip.UseVisualStyleBackColor = true;
            this.checkBoxGenerateZip.CheckedChanged += new System.EventHandler(this.checkBoxGenerateZip_CheckedChanged);
            // 
            // groupBoxExportSlides
            // 
            this.groupBoxExportSlides.Controls.Add(this.label12);
            this.groupBoxExportSlides.Controls.Add(this.textBoxExportRange);
            this.groupBoxExportSlides.Controls.Add(this.radioButtonExportRange);
            this.groupBoxExportSlides.Controls.Add(this.radioButtonExportAll);
            this.groupBoxExportSlides.Enabled = false;
            this.groupBoxExportSlides.Location = new System.Drawing.Point(346, 122);
            this.groupBoxExportSlides.Name = "groupBoxExportSlides";
            this.groupBoxExportSlides.Size = new System.Drawing.Size(340, 71);
            this.groupBoxExportSlides.TabIndex = 9;
            this.groupBoxExportSlides.TabStop = false;
            this.groupBoxExportSlides.Text = "Export slides";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(218, 43);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "For example (1,3,5-10)";
            // 
            // textBoxExportRange
            // 
            this.textBoxExportRange.Location = new System.Drawing.Point(69, 40);
            this.textBoxExportRange.Name = "textBoxExportRange";
            this.textBoxExportRange.Size = new System.Drawing.Size(143, 20);
            this.textBoxExportRange.TabIndex = 2;
            this.textBoxExportRange.TextChanged += new System.EventHandler(this.textBoxExportRange_TextChanged);
            // 
            // radioButtonExportRange
            // 
            this.radioButtonExportRange.AutoSize = true;
            this.radioButtonExportRange.Location = new System.Drawing.Point(6, 43);
            this.radioButtonExportRange.Name = "radioButtonExportRange";
            this.radioButtonExportRange.Size = new System.Drawing.Size(57, 17);
            this.radioButtonExportRange.TabIndex = 1;
            this.radioButtonExportRange.Text = "Range";
            this.radioButtonExportRange.UseVisualStyleBackColor = true;
            this.radioButtonExportRange.CheckedChanged += new System.EventHandler(this.radioButtonExportRange_CheckedChanged);
            // 
            // radioButtonExportAll
            // 
            this.radioButtonExportAll.AutoSize = true;
            this.radioButtonExportAll.Checked = true;
            this.radioButtonExportAll.Location = new System.Drawing.Point(6, 20);
            this.radioButtonExportAll.Name = "radioButtonExportAll";
            this.radioButtonExportAll.Size = new System.Drawing.Size(36, 17);
            this.radioButtonExportAll.TabIndex = 0;
            this.radioButtonExportAll.TabStop = true;
            this.radioButtonExportAll.Text = "All";
            this.radioButtonExportAll.UseVisualStyleBackColor = true;
            this.radioButtonExportAll.CheckedChanged += new System.EventHandler(this.radioButtonExportAll_CheckedChanged);
            // 
            // groupBoxDimensions
            // 
            this.groupBoxDimensions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDimensions.Controls.Add(this.label30);
            this.groupBoxDimensions.Controls.Add(this.label29);
            this.groupBoxDimensions.Controls.Add(this.label28);
            this.groupBoxDimensions.Controls.Add(this.textBoxScale);
            this.groupBoxDimensions.Controls.Add(this.textBoxHeight);
            this.groupBoxDimensions.Controls.Add(this.textBoxWidth);
            this.groupBoxDimensions.Controls.Add(this.label10);
            this.groupBoxDimensions.Controls.Add(this.label9);
            this.groupBoxDimensions.Controls.Add(this.label8);
            this.groupBoxDimensions.Enabled = false;
            this.groupBoxDimensions.Location = new System.Drawing.Point(6, 122);
            this.groupBoxDimensions.Name = "groupBoxDimensions";
            this.groupBoxDimensions.Size = new System.Drawing.Size(334, 117);
            this.groupBoxDimensions.TabIndex = 4;
            this.groupBoxDimensions.TabStop = false;
            this.groupBoxDimensions.Text = "Dimensions";
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(124, 83);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(43, 13);
            this.label30.TabIndex = 12;
            this.label30.Text = "percent";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(124, 54);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "pixels";
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(125, 25);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(33, 13);
            this.label28.TabIndex = 10;
            this.label28.Text = "pixels";
            // 
            // textBoxScale
            // 
            this.textBoxScale.Location = new System.Drawing.Point(63, 80);
            this.textBoxScale.Name = "textBoxScale";
            this.textBoxScale.Size = new System.Drawing.Size(56, 20);
            this.textBoxScale.TabIndex = 9;
            this.textBoxScale.TextChanged += new System.EventHandler(this.textBoxScale_TextChanged);
            this.textBoxScale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxes_KeyDown);
            this.textBoxScale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxes_KeyPress);
            this.textBoxScale.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxScale_Validating);
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Location = new System.Drawing.Point(63, 51);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(56, 20);
            this.textBoxHeight.TabIndex = 8;
            this.textBoxHeight.TextChanged += new System.EventHandler(this.textBoxHeight_TextChanged);
            this.textBoxHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxes_KeyDown);
            this.textBoxHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxes_KeyPress);
            this.textBoxHeight.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxHeight_Validating);
            // 
            // textBoxWidth
            // 
            this.textBoxWidth.Location = new System.Drawing.Point(63, 22);
            this.textBoxWidth.Name = "textBoxWidth";
            this.textBoxWidth.Size = new System.Drawing.Size(56, 20);
            this.textBoxWidth.TabIndex = 7;
            this.textBoxWidth.TextChanged += new System.EventHandler(this.textBoxWidth_TextChanged);
            this.textBoxWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxes_KeyDown);
            this.textBoxWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxes_KeyPress);
            this.textBoxWidth.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxWidth_Validating);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Scale:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Height:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Width:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnActivateManually);
            this.groupBox2.Controls.Add(this.btnDeactivateLicense);
            this.groupBox2.Controls.Add(this.btnActivateLicense);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.textBoxLicenseNumber);
            this.groupBox2.Controls.Add(this.textBoxLicenseName);
            this.groupBox2.Location = new System.Drawing.Point(6, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(334, 109);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "License";
            // 
            // btnActivateManually
            // 
            this.btnActivateManually.Location = new System.Drawing.Point(135, 71);
            this.btnActivateManually.Name = "btnActivateManually";
            this.btnActivateManually.Size = new System.Drawing.Size(108, 23);
            this.btnActivateManually.TabIndex = 6;
            this.btnActivateManually.Text = "Activate manually…";
            this.btnActivateManually.UseVisualStyleBackColor = true;
            this.btnActivateManually.Click += new System.EventHandler(this.btnActivateManually_Click);
            // 
            // btnDeactivateLicense
            // 
            this.btnDeactivateLicense.Location = new System.Drawing.Point(253, 71);
            this.btnDeactivateLicense.Name = "btnDeactivateLicense";
            this.btnDeactivateLicense.Size = new System.Drawing.Size(75, 23);
            this.btnDeactivateLicense.TabIndex = 5;
            this.btnDeactivateLicense.Text = "Deactivate";
            this.btnDeactivateLicense.UseVisualStyleBackColor = true;
            this.btnDeactivateLicense.Click += new System.EventHandler(this.btnDeactivateLicense_Click);
            // 
            // btnActivateLicense
            // 
            this.btnActivateLicense.Location = new System.Drawing.Point(54, 71);
            this.btnActivateLicense.Name = "btnActivateLicense";
            this.btnActivateLicense.Size = new System.Drawing.Size(75, 23);
            this.btnActivateLicense.TabIndex = 4;
            this.btnActivateLicense.Text = "Activate";
            this.btnActivateLicense.UseVisualStyleBackColor = true;
            this.btnActivateLicense.Click += new System.EventHandler(this.btnActivateLicense_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Number:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Name:";
            // 
            // textBoxLicenseNumber
            // 
            this.textBoxLicenseNumber.Location = new System.Drawing.Point(54, 45);
            this.textBoxLicenseNumber.Name = "textBoxLicenseNumber";
            this.textBoxLicenseNumber.Size = new System.Drawing.Size(274, 20);
            this.textBoxLicenseNumber.TabIndex = 1;
            this.textBoxLicenseNumber.TextChanged += new System.EventHandler(this.textBoxLicenseNumber_TextChanged);
            // 
            // textBoxLicenseName
            // 
            this.textBoxLicenseName.Location = new System.Drawing.Point(54, 19);
            this.textBoxLicenseName.Name = "textBoxLicenseName";
            this.textBoxLicenseName.Size = new System.Drawing.Size(274, 20);
            this.textBoxLicenseName.TabIndex = 0;
            this.textBoxLicenseName.TextChanged += new System.EventHandler(this.textBoxLicenseName_TextChanged);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGeneral);
            this.tabControl.Controls.Add(this.tabAppearance);
            this.tabControl.Controls.Add(this.tabMedia);
            this.tabControl.Controls.Add(this.tabNavigation);
            this.tabControl.Controls.Add(this.tabMiscellaneous);
            this.tabControl.Controls.Add(this.tabPageThumbnails);
            this.tabControl.Controls.Add(this.tabPagePlugins);
            this.tabControl.Controls.Add(this.tabProtection);
            this.tabControl.Location = new System.Drawing.Point(8, 102);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(703, 346);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageThumbnails
            // 
            this.tabPageThumbnails.Controls.Add(this.groupBoxThumbFile);
            this.tabPageThumbnails.Controls.Add(this.groupBoxThumbDimensions);
            this.tabPageThumbnails.Location = new System.Drawing.Point(4, 22);
            this.tabPageThumbnails.Name = "tabPageThumbnails";
            this.tabPageThumbnails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageThumbnails.Size = new System.Drawing.Size(695, 320);
            this.tabPageThumbnails.TabIndex = 5;
            this.tabPageThumbnails.Text = "Thumbnails";
            this.tabPageThumbnails.UseVisualStyleBackColor = true;
            // 
            // groupBoxThumbFile
            // 
            this.groupBoxThumbFile.Controls.Add(this.labelThumbQuality);
            this.groupBoxThumbFile.Controls.Add(this.trackBarThumbQuality);
            this.groupBoxThumbFile.Controls.Add(this.label33);
            this.groupBoxThumbFile.Controls.Add(this.textBoxThumbPrefix);
            this.groupBoxThumbFile.Controls.Add(this.label25);
            this.groupBoxThumbFile.Controls.Add(this.comboBoxThumbFileFormat);
            this.groupBoxThumbFile.Controls.Add(this.label17);
            this.groupBoxThumbFile.Location = new System.Drawing.Point(10, 6);
            this.groupBoxThumbFile.Name = "groupBoxThumbFile";
            this.groupBoxThumbFile.Size = new System.Drawing.Size(366, 86);
            this.groupBoxThumbFile.TabIndex = 18;
            this.groupBoxThumbFile.TabStop = false;
            this.groupBoxThumbFile.Text = "File";
            // 
            // labelThumbQuality
            // 
            this.labelThumbQuality.AutoSize = true;
            this.labelThumbQuality.Location = new System.Drawing.Point(299, 16);
            this.labelThumbQuality.Name = "labelThumbQuality";
            this.labelThumbQuality.Size = new System.Drawing.Size(0, 13);
            this.labelThumbQuality.TabIndex = 21;
            // 
            // trackBarThumbQuality
            // 
            this.trackBarThumbQuality.AutoSize = false;
            this.trackBarThumbQuality.LargeChange = 10;
            this.trackBarThumbQuality.Location = new System.Drawing.Point(199, 35);
            this.trackBarThumbQuality.Maximum = 100;
            this.trackBarThumbQuality.Minimum = 1;
            this.trackBarThumbQuality.Name = "trackBarThumbQuality";
            this.trackBarThumbQuality.Size = new System.Drawing.Size(150, 30);
            this.trackBarThumbQuality.TabIndex = 20;
            this.trackBarThumbQuality.TickFrequency = 10;
            this.trackBarThumbQuality.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarThumbQuality.Value = 1;
            this.trackBarThumbQuality.Scroll += new System.EventHandler(this.trackBarThumbQuality_Scroll);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(196, 16);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(97, 13);
            this.label33.TabIndex = 19;
            this.label33.Text = "Jpeg image quality:";
            // 
            // textBoxThumbPrefix
            // 
            this.textBoxThumbPrefix.Location = new System.Drawing.Point(66, 54);
            this.textBoxThumbPrefix.Name = "textBoxThumbPrefix";
            this.textBoxThumbPrefix.Size = new System.Drawing.Size(83, 20);
            this.textBoxThumbPrefix.TabIndex = 18;
            this.textBoxThumbPrefix.TextChanged += new System.EventHandler(this.textBoxThumbPrefix_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(36, 13);
            this.label25.TabIndex = 17;
            this.label25.Text = "Prefix:";
            // 
            // comboBoxThumbFileFormat
            // 
            this.comboBoxThumbFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxThumbFileFormat.FormattingEnabled = true;
            this.comboBoxThumbFileFormat.Items.AddRange(new object[] {
            "jpg",
            "png",
            "gif",
            "bmp"});
            this.comboBoxThumbFileFormat.Location = new System.Drawing.Point(65, 19);
            this.comboBoxThumbFileFormat.Name = "comboBoxThumbFileFormat";
            this.comboBoxThumbFileFormat.Size = new System.Drawing.Size(66, 21);
            this.comboBoxThumbFileFormat.TabIndex = 13;
            this.comboBoxThumbFileFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxThumbFileFormat_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(13, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "Format:";
            // 
            // groupBoxThumbDimensions
            // 
            this.groupBoxThumbDimensions.Controls.Add(this.label27);
            this.groupBoxThumbDimensions.Controls.Add(this.label32);
            this.groupBoxThumbDimensions.Controls.Add(this.textBoxThumbHeight);
            this.groupBoxThumbDimensions.Controls.Add(this.textBoxThumbWidth);
            this.groupBoxThumbDimensions.Controls.Add(this.label34);
            this.groupBoxThumbDimensions.Controls.Add(this.label35);
            this.groupBoxThumbDimensions.Enabled = false;
            this.groupBoxThumbDimensions.Location = new System.Drawing.Point(382, 6);
            this.groupBoxThumbDimensions.Name = "groupBoxThumbDimensions";
            this.groupBoxThumbDimensions.Size = new System.Drawing.Size(205, 86);
            this.groupBoxThumbDimensions.TabIndex = 17;
            this.groupBoxThumbDimensions.TabStop = false;
            this.groupBoxThumbDimensions.Text = "Dimensions";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(122, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(33, 13);
            this.label27.TabIndex = 11;
            this.label27.Text = "pixels";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(122, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(33, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "pixels";
            // 
            // textBoxThumbHeight
            // 
            this.textBoxThumbHeight.Location = new System.Drawing.Point(63, 51);
            this.textBoxThumbHeight.Name = "textBoxThumbHeight";
            this.textBoxThumbHeight.Size = new System.Drawing.Size(56, 20);
            this.textBoxThumbHeight.TabIndex = 8;
            this.textBoxThumbHeight.TextChanged += new System.EventHandler(this.textBoxThumbHeight_TextChanged);
            this.textBoxThumbHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxes_KeyDown);
            this.textBoxThumbHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxes_KeyPress);
            this.textBoxThumbHeight.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxThumbHeight_Validating);
            // 
            // textBoxThumbWidth
            // 
            this.textBoxThumbWidth.Location = new System.Drawing.Point(63, 22);
            this.textBoxThumbWidth.Name = "textBoxThumbWidth";
            this.textBoxThumbWidth.Size = new System.Drawing.Size(56, 20);
            this.textBoxThumbWidth.TabIndex = 7;
            this.textBoxThumbWidth.TextChanged += new System.EventHandler(this.textBoxThumbWidth_TextChanged);
            this.textBoxThumbWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxes_KeyDown);
            this.textBoxThumbWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxes_KeyPress);
            this.textBoxThumbWidth.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxThumbWidth_Validating);
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(16, 54);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 13);
            this.label34.TabIndex = 5;
            this.label34.Text = "Height:";
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(19, 25);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 13);
            this.label35.TabIndex = 4;
            this.label35.Text = "Width:";
            // 
            // tabPagePlugins
            // 
            this.tabPagePlugins.Controls.Add(this.as3ConnectorCb);
            this.tabPagePlugins.Controls.Add(this.jsConnectorCb);
            this.tabPagePlugins.Location = new System.Drawing.Point(4, 22);
            this.tabPagePlugins.Name = "tabPagePlugins";
            this.tabPagePlugins.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePlugins.Size = new System.Drawing.Size(695, 320);
            this.tabPagePlugins.TabIndex = 6;
            this.tabPagePlugins.Text = "Plugins";
            this.tabPagePlugins.UseVisualStyleBackColor = true;
            // 
            // as3ConnectorCb
            // 
            this.as3ConnectorCb.AutoSize = true;
            this.as3ConnectorCb.Location = new System.Drawing.Point(20, 43);
            this.as3ConnectorCb.Name = "as3ConnectorCb";
            this.as3ConnectorCb.Size = new System.Drawing.Size(189, 17);
            this.as3ConnectorCb.TabIndex = 1;
            this.as3ConnectorCb.Text = "Integrate ActionScript 3 Connector";
            this.as3ConnectorCb.UseVisualStyleBackColor = true;
            this.as3ConnectorCb.CheckedChanged += new System.EventHandler(this.as3ConnectorCb_CheckedChanged);
            // 
            // jsConnectorCb
            // 
            this.jsConnectorCb.AutoSize = true;
            this.jsConnectorCb.Location = new System.Drawing.Point(20, 20);
            this.jsConnectorCb.Name = "jsConnectorCb";
            this.jsConnectorCb.Size = new System.Drawing.Size(173, 17);
            this.jsConnectorCb.TabIndex = 0;
            this.jsConnectorCb.Text = "Integrate JavaScript Connector";
            this.jsConnectorCb.UseVisualStyleBackColor = true;
            this.jsConnectorCb.CheckedChanged += new System.EventHandler(this.jsConnectorCb_CheckedChanged);
            // 
            // tabProtection
            // 
            this.tabProtection.Controls.Add(this.textBoxRestrictedDomain);
            this.tabProtection.Controls.Add(this.label2);
            this.tabProtection.Controls.Add(this.textBoxAllowedDomain);
            this.tabProtection.Controls.Add(this.label40);
            this.tabProtection.Controls.Add(this.groupBox14);
            this.tabProtection.Controls.Add(this.groupBox7);
            this.tabProtection.Controls.Add(this.groupBox6);
            this.tabProtection.Location = new System.Drawing.Point(4, 22);
            this.tabProtection.Name = "tabProtection";
            this.tabProtection.Padding = new System.Windows.Forms.Padding(3);
            this.tabProtection.Size = new System.Drawing.Size(695, 320);
            this.tabProtection.TabIndex = 7;
            this.tabProtection.Text = "Protection";
            this.tabProtection.UseVisualStyleBackColor = true;
            // 
            // textBoxRestrictedDomain
            // 
            this.textBoxRestrictedDomain.Location = new System.Drawing.Point(552, 276);
            this.textBoxRestrictedDomain.Name = "textBoxRestrictedDomain";
            this.textBoxRestrictedDomain.Size = new System.Drawing.Size(100, 20);
            this.textBoxRestrictedDomain.TabIndex = 12;
            this.textBoxRestrictedDomain.TextChanged += new System.EventHandler(this.textBoxRestrictedDomain_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(457, 279);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Restricted domain:";
            // 
            // textBoxAllowedDomain
            // 
            this.textBoxAllowedDomain.Location = new System.Drawing.Point(552, 250);
            this.textBoxAllowedDomain.Name = "textBoxAllowedDomain";
            this.textBoxAllowedDomain.Size = new System.Drawing.Size(100, 20);
            this.textBoxAllowedDomain.TabIndex = 10;
            this.textBoxAllowedDomain.TextChanged += new System.EventHandler(this.textBoxAllowedDomain_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(457, 255);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(84, 13);
            this.label40.TabIndex = 9;
            this.label40.Text = "Allowed domain:";
            // 
            // groupBox14
            // 
            this.groupBox14.Location = new System.Drawing.Point(447, 219);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(242, 95);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Domain restriction";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBoxUsePassword);
            this.groupBox7.Controls.Add(this.labelPassword);
            this.groupBox7.Controls.Add(this.textBoxPassword);
            this.groupBox7.Location = new System.Drawing.Point(6, 219);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(435, 73);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Password protection";
            // 
            // checkBoxUsePassword
            // 
            this.checkBoxUsePassword.AutoSize = true;
            this.checkBoxUsePassword.Location = new System.Drawing.Point(12, 21);
            this.checkBoxUsePassword.Name = "checkBoxUsePassword";
            this.checkBoxUsePassword.Size = new System.Drawing.Size(379, 17);
            this.checkBoxUsePassword.TabIndex = 0;
            this.checkBoxUsePassword.Text = "Protect presentation from unauthorized viewing with the following password";
            this.checkBoxUsePassword.UseVisualStyleBackColor = true;
            this.checkBoxUsePassword.CheckedChanged += new System.EventHandler(this.checkBoxUsePassword_CheckedChanged);
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(33, 41);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(56, 13);
            this.labelPassword.TabIndex = 9;
            this.labelPassword.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(137, 41);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(100, 20);
            this.textBoxPassword.TabIndex = 10;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.axShockwaveFlashWatermark);
            this.groupBox6.Controls.Add(this.pictureBoxWatermark);
            this.groupBox6.Controls.Add(this.labelWatermarkTarget);
            this.groupBox6.Controls.Add(this.comboBoxWatermarkTarget);
            this.groupBox6.Controls.Add(this.buttonWatermarkRemove);
            this.groupBox6.Controls.Add(this.buttonWatermarkBrowse);
            this.groupBox6.Controls.Add(this.labelWatermarkCurrentTransparency);
            this.groupBox6.Controls.Add(this.labelWatermarkTransparent);
            this.groupBox6.Controls.Add(this.labelWatermarkOpaque);
            this.groupBox6.Controls.Add(this.trackBarWatermarkTransparency);
            this.groupBox6.Controls.Add(this.labelWatermarkTransparency);
            this.groupBox6.Controls.Add(this.textBoxWatermarkWebpage);
            this.groupBox6.Controls.Add(this.checkBoxWatermarkOpenWebpage);
            this.groupBox6.Controls.Add(this.checkBoxWatermarkAdd);
            this.groupBox6.Controls.Add(this.groupBoxWatermarkPosition);
            this.groupBox6.Location = new System.Drawing.Point(5, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(684, 205);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Custom watermark";
            // 
            // axShockwaveFlashWatermark
            // 
            this.axShockwaveFlashWatermark.Enabled = true;
            this.axShockwaveFlashWatermark.Location = new System.Drawing.Point(228, 38);
            this.axShockwaveFlashWatermark.Name = "axShockwaveFlashWatermark";
            this.axShockwaveFlashWatermark.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axShockwaveFlashWatermark.OcxState")));
            this.axShockwaveFlashWatermark.Size = new System.Drawing.Size(338, 77);
            this.axShockwaveFlashWatermark.TabIndex = 12;
            // 
            // pictureBoxWatermark
            // 
            this.pictureBoxWatermark.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBoxWatermark.Location = new System.Drawing.Point(228, 38);
            this.pictureBoxWatermark.Name = "pictureBoxWatermark";
            this.pictureBoxWatermark.Size = new System.Drawing.Size(338, 77);
            this.pictureBoxWatermark.TabIndex = 8;
            this.pictureBoxWatermark.TabStop = false;
            this.pictureBoxWatermark.Click += new System.EventHandler(this.watermark_Click);
            this.pictureBoxWatermark.Paint += new System.Windows.Forms.PaintEventHandler(this.OnDrawWatermark);
            // 
            // labelWatermarkTarget
            // 
            this.labelWatermarkTarget.AutoSize = true;
            this.labelWatermarkTarget.Location = new System.Drawing.Point(34, 180);
            this.labelWatermarkTarget.Name = "labelWatermarkTarget";
            this.labelWatermarkTarget.Size = new System.Drawing.Size(80, 13);
            this.labelWatermarkTarget.TabIndex = 10;
            this.labelWatermarkTarget.Text = "Target window:";
            // 
            // comboBoxWatermarkTarget
            // 
            this.comboBoxWatermarkTarget.FormattingEnabled = true;
            this.comboBoxWatermarkTarget.Items.AddRange(new object[] {
            "The same window (\"_self\")",
            "New browser window (\"_blank\")",
            "Parent window (\"_parent\")"});
            this.comboBoxWatermarkTarget.Location = new System.Drawing.Point(120, 176);
            this.comboBoxWatermarkTarget.Name = "comboBoxWatermarkTarget";
            this.comboBoxWatermarkTarget.Size = new System.Drawing.Size(216, 21);
            this.comboBoxWatermarkTarget.TabIndex = 11;
            this.comboBoxWatermarkTarget.SelectedIndexChanged += new System.EventHandler(this.comboBoxWatermarkTarget_SelectedIndexChanged);
            this.comboBoxWatermarkTarget.TextChanged += new System.EventHandler(this.comboBoxWatermarkTarget_TextChanged);
            // 
            // buttonWatermarkRemove
            // 
            this.buttonWatermarkRemove.Location = new System.Drawing.Point(582, 83);
            this.buttonWatermarkRemove.Name = "buttonWatermarkRemove";
            this.buttonWatermarkRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonWatermarkRemove.TabIndex = 9;
            this.buttonWatermarkRemove.Text = "Remove";
            this.buttonWatermarkRemove.UseVisualStyleBackColor = true;
            this.buttonWatermarkRemove.Click += new System.EventHandler(this.buttonWatermarkRemove_Click);
            // 
            // buttonWatermarkBrowse
            // 
            this.buttonWatermarkBrowse.Location = new System.Drawing.Point(582, 50);
            this.buttonWatermarkBrowse.Name = "buttonWatermarkBrowse";
            this.buttonWatermarkBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonWatermarkBrowse.TabIndex = 9;
            this.buttonWatermarkBrowse.Text = "Browse…";
            this.buttonWatermarkBrowse.UseVisualStyleBackColor = true;
            this.buttonWatermarkBrowse.Click += new System.EventHandler(this.buttonWatermarkBrowse_Click);
            // 
            // labelWatermarkCurrentTransparency
            // 
            this.labelWatermarkCurrentTransparency.AutoSize = true;
            this.labelWatermarkCurrentTransparency.Location = new System.Drawing.Point(545, 137);
            this.labelWatermarkCurrentTransparency.Name = "labelWatermarkCurrentTransparency";
            this.labelWatermarkCurrentTransparency.Size = new System.Drawing.Size(21, 13);
            this.labelWatermarkCurrentTransparency.TabIndex = 7;
            this.labelWatermarkCurrentTransparency.Text = "0%";
            // 
            // labelWatermarkTransparent
            // 
            this.labelWatermarkTransparent.AutoSize = true;
            this.labelWatermarkTransparent.Location = new System.Drawing.Point(583, 137);
            this.labelWatermarkTransparent.Name = "labelWatermarkTransparent";
            this.labelWatermarkTransparent.Size = new System.Drawing.Size(64, 13);
            this.labelWatermarkTransparent.TabIndex = 6;
            this.labelWatermarkTransparent.Text = "Transparent";
            // 
            // labelWatermarkOpaque
            // 
            this.labelWatermarkOpaque.AutoSize = true;
            this.labelWatermarkOpaque.Location = new System.Drawing.Point(460, 137);
            this.labelWatermarkOpaque.Name = "labelWatermarkOpaque";
            this.labelWatermarkOpaque.Size = new System.Drawing.Size(45, 13);
            this.labelWatermarkOpaque.TabIndex = 6;
            this.labelWatermarkOpaque.Text = "Opaque";
            // 
            // trackBarWatermarkTransparency
            // 
            this.trackBarWatermarkTransparency.AutoSize = false;
            this.trackBarWatermarkTransparency.Location = new System.Drawing.Point(457, 161);
            this.trackBarWatermarkTransparency.Maximum = 100;
            this.trackBarWatermarkTransparency.Name = "trackBarWatermarkTransparency";
            this.trackBarWatermarkTransparency.Size = new System.Drawing.Size(190, 30);
            this.trackBarWatermarkTransparency.SmallChange = 10;
            this.trackBarWatermarkTransparency.TabIndex = 5;
            this.trackBarWatermarkTransparency.TickFrequency = 10;
            this.trackBarWatermarkTransparency.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarWatermarkTransparency.Scroll += new System.EventHandler(this.trackBarWatermarkTransparency_Scroll);
            // 
            // labelWatermarkTransparency
            // 
            this.labelWatermarkTransparency.Location = new System.Drawing.Point(368, 170);
            this.labelWatermarkTransparency.Name = "labelWatermarkTransparency";
            this.labelWatermarkTransparency.Size = new System.Drawing.Size(83, 13);
            this.labelWatermarkTransparency.TabIndex = 0;
            this.labelWatermarkTransparency.Text = "Transparency:";
            // 
            // textBoxWatermarkWebpage
            // 
            this.textBoxWatermarkWebpage.Location = new System.Drawing.Point(37, 148);
            this.textBoxWatermarkWebpage.Name = "textBoxWatermarkWebpage";
            this.textBoxWatermarkWebpage.Size = new System.Drawing.Size(299, 20);
            this.textBoxWatermarkWebpage.TabIndex = 4;
            this.textBoxWatermarkWebpage.TextChanged += new System.EventHandler(this.textBoxWatermarkWebpage_TextChanged);
            // 
            // checkBoxWatermarkOpenWebpage
            // 
            this.checkBoxWatermarkOpenWebpage.AutoSize = true;
            this.checkBoxWatermarkOpenWebpage.Location = new System.Drawing.Point(13, 125);
            this.checkBoxWatermarkOpenWebpage.Name = "checkBoxWatermarkOpenWebpage";
            this.checkBoxWatermarkOpenWebpage.Size = new System.Drawing.Size(238, 17);
            this.checkBoxWatermarkOpenWebpage.TabIndex = 3;
            this.checkBoxWatermarkOpenWebpage.Text = "Open the following web page on mouse click";
            this.checkBoxWatermarkOpenWebpage.UseVisualStyleBackColor = true;
            this.checkBoxWatermarkOpenWebpage.CheckedChanged += new System.EventHandler(this.checkBoxWatermarkOpenWebpage_CheckedChanged);
            // 
            // checkBoxWatermarkAdd
            // 
            this.checkBoxWatermarkAdd.AutoSize = true;
            this.checkBoxWatermarkAdd.Location = new System.Drawing.Point(13, 18);
            this.checkBoxWatermarkAdd.Name = "checkBoxWatermarkAdd";
            this.checkBoxWatermarkAdd.Size = new System.Drawing.Size(97, 17);
            this.checkBoxWatermarkAdd.TabIndex = 2;
            this.checkBoxWatermarkAdd.Text = "Add watermark";
            this.checkBoxWatermarkAdd.UseVisualStyleBackColor = true;
            this.checkBoxWatermarkAdd.CheckedChanged += new System.EventHandler(this.checkBoxAddWatermark_CheckedChanged);
            // 
            // groupBoxWatermarkPosition
            // 
            this.groupBoxWatermarkPosition.Controls.Add(this.textBoxWatermarkOffsetY);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition9);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition6);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition3);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition8);
            this.groupBoxWatermarkPosition.Controls.Add(this.labelWatermarkOffsetY);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition5);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition2);
            this.groupBoxWatermarkPosition.Controls.Add(this.labelWatermarkOffsetX);
            this.groupBoxWatermarkPosition.Controls.Add(this.textBoxWatermarkOffsetX);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition7);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition4);
            this.groupBoxWatermarkPosition.Controls.Add(this.radioButtonWatermarkPosition1);
            this.groupBoxWatermarkPosition.Location = new System.Drawing.Point(37, 38);
            this.groupBoxWatermarkPosition.Name = "groupBoxWatermarkPosition";
            this.groupBoxWatermarkPosition.Size = new System.Drawing.Size(173, 77);
            this.groupBoxWatermarkPosition.TabIndex = 1;
            this.groupBoxWatermarkPosition.TabStop = false;
            this.groupBoxWatermarkPosition.Text = "Position";
            // 
            // textBoxWatermarkOffsetY
            // 
            this.textBoxWatermarkOffsetY.Location = new System.Drawing.Point(129, 44);
            this.textBoxWatermarkOffsetY.MaxLength = 5;
            this.textBoxWatermarkOffsetY.Name = "textBoxWatermarkOffsetY";
            this.textBoxWatermarkOffsetY.Size = new System.Drawing.Size(37, 20);
            this.textBoxWatermarkOffsetY.TabIndex = 12;
            this.textBoxWatermarkOffsetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWatermarkOffsetY.TextChanged += new System.EventHandler(this.textBoxWatermarkOffsetY_TextChanged);
            this.textBoxWatermarkOffsetY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxesNegatives_KeyDown);
            this.textBoxWatermarkOffsetY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxes_KeyPress);
            // 
            // radioButtonWatermarkPosition9
            // 
            this.radioButtonWatermarkPosition9.AutoSize = true;
            this.radioButtonWatermarkPosition9.Location = new System.Drawing.Point(52, 55);
            this.radioButtonWatermarkPosition9.Name = "radioButtonWatermarkPosition9";
            this.radioButtonWatermarkPosition9.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition9.TabIndex = 0;
            this.radioButtonWatermarkPosition9.TabStop = true;
            this.radioButtonWatermarkPosition9.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition9.CheckedChanged += new System.EventHandler(this.radioButtonPosition9_CheckedChanged);
            // 
            // radioButtonWatermarkPosition6
            // 
            this.radioButtonWatermarkPosition6.AutoSize = true;
            this.radioButtonWatermarkPosition6.Location = new System.Drawing.Point(52, 36);
            this.radioButtonWatermarkPosition6.Name = "radioButtonWatermarkPosition6";
            this.radioButtonWatermarkPosition6.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition6.TabIndex = 0;
            this.radioButtonWatermarkPosition6.TabStop = true;
            this.radioButtonWatermarkPosition6.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition6.CheckedChanged += new System.EventHandler(this.radioButtonPosition6_CheckedChanged);
            // 
            // radioButtonWatermarkPosition3
            // 
            this.radioButtonWatermarkPosition3.AutoSize = true;
            this.radioButtonWatermarkPosition3.Location = new System.Drawing.Point(52, 17);
            this.radioButtonWatermarkPosition3.Name = "radioButtonWatermarkPosition3";
            this.radioButtonWatermarkPosition3.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition3.TabIndex = 0;
            this.radioButtonWatermarkPosition3.TabStop = true;
            this.radioButtonWatermarkPosition3.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition3.CheckedChanged += new System.EventHandler(this.radioButtonPosition3_CheckedChanged);
            // 
            // radioButtonWatermarkPosition8
            // 
            this.radioButtonWatermarkPosition8.AutoSize = true;
            this.radioButtonWatermarkPosition8.Location = new System.Drawing.Point(32, 55);
            this.radioButtonWatermarkPosition8.Name = "radioButtonWatermarkPosition8";
            this.radioButtonWatermarkPosition8.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition8.TabIndex = 0;
            this.radioButtonWatermarkPosition8.TabStop = true;
            this.radioButtonWatermarkPosition8.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition8.CheckedChanged += new System.EventHandler(this.radioButtonPosition8_CheckedChanged);
            // 
            // labelWatermarkOffsetY
            // 
            this.labelWatermarkOffsetY.AutoSize = true;
            this.labelWatermarkOffsetY.Location = new System.Drawing.Point(75, 49);
            this.labelWatermarkOffsetY.Name = "labelWatermarkOffsetY";
            this.labelWatermarkOffsetY.Size = new System.Drawing.Size(48, 13);
            this.labelWatermarkOffsetY.TabIndex = 11;
            this.labelWatermarkOffsetY.Text = "Offset Y:";
            // 
            // radioButtonWatermarkPosition5
            // 
            this.radioButtonWatermarkPosition5.AutoSize = true;
            this.radioButtonWatermarkPosition5.Location = new System.Drawing.Point(32, 36);
            this.radioButtonWatermarkPosition5.Name = "radioButtonWatermarkPosition5";
            this.radioButtonWatermarkPosition5.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition5.TabIndex = 0;
            this.radioButtonWatermarkPosition5.TabStop = true;
            this.radioButtonWatermarkPosition5.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition5.CheckedChanged += new System.EventHandler(this.radioButtonPosition5_CheckedChanged);
            // 
            // radioButtonWatermarkPosition2
            // 
            this.radioButtonWatermarkPosition2.AutoSize = true;
            this.radioButtonWatermarkPosition2.Location = new System.Drawing.Point(32, 17);
            this.radioButtonWatermarkPosition2.Name = "radioButtonWatermarkPosition2";
            this.radioButtonWatermarkPosition2.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition2.TabIndex = 0;
            this.radioButtonWatermarkPosition2.TabStop = true;
            this.radioButtonWatermarkPosition2.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition2.CheckedChanged += new System.EventHandler(this.radioButtonPosition2_CheckedChanged);
            // 
            // labelWatermarkOffsetX
            // 
            this.labelWatermarkOffsetX.AutoSize = true;
            this.labelWatermarkOffsetX.Location = new System.Drawing.Point(75, 22);
            this.labelWatermarkOffsetX.Name = "labelWatermarkOffsetX";
            this.labelWatermarkOffsetX.Size = new System.Drawing.Size(48, 13);
            this.labelWatermarkOffsetX.TabIndex = 9;
            this.labelWatermarkOffsetX.Text = "Offset X:";
            // 
            // textBoxWatermarkOffsetX
            // 
            this.textBoxWatermarkOffsetX.Location = new System.Drawing.Point(129, 18);
            this.textBoxWatermarkOffsetX.MaxLength = 5;
            this.textBoxWatermarkOffsetX.Name = "textBoxWatermarkOffsetX";
            this.textBoxWatermarkOffsetX.Size = new System.Drawing.Size(37, 20);
            this.textBoxWatermarkOffsetX.TabIndex = 10;
            this.textBoxWatermarkOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWatermarkOffsetX.TextChanged += new System.EventHandler(this.textBoxWatermarkOffsetX_TextChanged);
            this.textBoxWatermarkOffsetX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxesNegatives_KeyDown);
            this.textBoxWatermarkOffsetX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxes_KeyPress);
            // 
            // radioButtonWatermarkPosition7
            // 
            this.radioButtonWatermarkPosition7.AutoSize = true;
            this.radioButtonWatermarkPosition7.Location = new System.Drawing.Point(12, 55);
            this.radioButtonWatermarkPosition7.Name = "radioButtonWatermarkPosition7";
            this.radioButtonWatermarkPosition7.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition7.TabIndex = 0;
            this.radioButtonWatermarkPosition7.TabStop = true;
            this.radioButtonWatermarkPosition7.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition7.CheckedChanged += new System.EventHandler(this.radioButtonPosition7_CheckedChanged);
            // 
            // radioButtonWatermarkPosition4
            // 
            this.radioButtonWatermarkPosition4.AutoSize = true;
            this.radioButtonWatermarkPosition4.Location = new System.Drawing.Point(12, 36);
            this.radioButtonWatermarkPosition4.Name = "radioButtonWatermarkPosition4";
            this.radioButtonWatermarkPosition4.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition4.TabIndex = 0;
            this.radioButtonWatermarkPosition4.TabStop = true;
            this.radioButtonWatermarkPosition4.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition4.CheckedChanged += new System.EventHandler(this.radioButtonPosition4_CheckedChanged);
            // 
            // radioButtonWatermarkPosition1
            // 
            this.radioButtonWatermarkPosition1.AutoSize = true;
            this.radioButtonWatermarkPosition1.Location = new System.Drawing.Point(12, 17);
            this.radioButtonWatermarkPosition1.Name = "radioButtonWatermarkPosition1";
            this.radioButtonWatermarkPosition1.Size = new System.Drawing.Size(14, 13);
            this.radioButtonWatermarkPosition1.TabIndex = 0;
            this.radioButtonWatermarkPosition1.TabStop = true;
            this.radioButtonWatermarkPosition1.UseVisualStyleBackColor = true;
            this.radioButtonWatermarkPosition1.CheckedChanged += new System.EventHandler(this.radioButtonPosition1_CheckedChanged);
            // 
            // openFileDialogAudio
            // 
            this.openFileDialogAudio.Filter = "Audio (*.wav),*.mp3|*.wav;*.mp3";
            // 
            // menuStripSettings
            // 
            this.menuStripSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuSettings});
            this.menuStripSettings.Location = new System.Drawing.Point(0, 0);
            this.menuStripSettings.Name = "menuStripSettings";
            this.menuStripSettings.Size = new System.Drawing.Size(719, 24);
            this.menuStripSettings.TabIndex = 12;
            // 
            // toolStripMenuSettings
            // 
            this.toolStripMenuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem});
            this.toolStripMenuSettings.Name = "toolStripMenuSettings";
            this.toolStripMenuSettings.Size = new System.Drawing.Size(58, 20);
            this.toolStripMenuSettings.Text = "Settings";
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.openToolStripMenuItem.Text = "Load...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.saveAsToolStripMenuItem.Text = "Save as...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // saveFileDialogSwf
            // 
            this.saveFileDialogSwf.Filter = "Flash (*.swf)|*.swf";
            // 
            // saveFileDialogXml
            // 
            this.saveFileDialogXml.FileName = "Settings";
            this.saveFileDialogXml.Filter = "Xml (*.xml)|*.xml";
            // 
            // saveFileDialogLog
            // 
            this.saveFileDialogLog.Filter = "Log (*.txt)|*.txt";
            // 
            // openFileDialogSettings
            // 
            this.openFileDialogSettings.FileName = "Settings";
            this.openFileDialogSettings.Filter = "Xml (*.xml)|*.xml";
            this.openFileDialogSettings.Title = "Load settings";
            // 
            // saveFileDialogSettings
            // 
            this.saveFileDialogSettings.Filter = "Xml (*.xml)|*.xml";
            this.saveFileDialogSettings.Title = "Save settings";
            // 
            // openFileDialogWatermark
            // 
            this.openFileDialogWatermark.Filter = resources.GetString("openFileDialogWatermark.Filter");
            // 
            // openFileDialogKeys
            // 
            this.openFileDialogKeys.Filter = "ixteNor Keyboard Settings (*.isk)|*.isk|All Files (*.*)|*.*||";
            // 
            // saveFileDialogKeys
            // 
            this.saveFileDialogKeys.FileName = "shortcuts.isk";
            this.saveFileDialogKeys.Filter = "ixteNor Keyboard Settings (*.isk)|*.isk";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 659);
            this.Controls.Add(this.groupBoxConversionFormat);
            this.Controls.Add(this.buttonConvert);
            this.Controls.Add(this.statusStripSettings);
            this.Controls.Add(this.menuStripSettings);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControlSourceGenerator);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripSettings;
            this.MinimumSize = new System.Drawing.Size(727, 686);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ixteNorSDK Code Builder";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControlSourceGenerator.ResumeLayout(false);
            this.Console.ResumeLayout(false);
            this.Console.PerformLayout();
            this.CSharp.ResumeLayout(false);
            this.CSharp.PerformLayout();
            this.VisualBasic.ResumeLayout(false);
            this.VisualBasic.PerformLayout();
            this.statusStripSettings.ResumeLayout(false);
            this.statusStripSettings.PerformLayout();
            this.groupBoxConversionFormat.ResumeLayout(false);
            this.groupBoxConversionFormat.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabMiscellaneous.ResumeLayout(false);
            this.tabMiscellaneous.PerformLayout();
            this.groupBoxBackGroundAudio.ResumeLayout(false);
            this.groupBoxBackGroundAudio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarCpuLimit)).EndInit();
            this.tabNavigation.ResumeLayout(false);
            this.tabNavigation.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabMedia.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGifQuality)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAudioBitrate)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVideoBitrate)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarJpegQuality)).EndInit();
            this.tabAppearance.ResumeLayout(false);
            this.tabAppearance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preloaderPreviewBox)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabGeneral.ResumeLayout(false);
            this.groupBoxPresentation.ResumeLayout(false);
            this.groupBoxPresentation.PerformLayout();
            this.groupBoxExportSlides.ResumeLayout(false);
            this.groupBoxExportSlides.PerformLayout();
            this.groupBoxDimensions.ResumeLayout(false);
            this.groupBoxDimensions.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageThumbnails.ResumeLayout(false);
            this.groupBoxThumbFile.ResumeLayout(false);
            this.groupBoxThumbFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarThumbQuality)).EndInit();
            this.groupBoxThumbDimensions.ResumeLayout(false);
            this.groupBoxThumbDimensions.PerformLayout();
            this.tabPagePlugins.ResumeLayout(false);
            this.tabPagePlugins.PerformLayout();
            this.tabProtection.ResumeLayout(false);
            this.tabProtection.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axShockwaveFlashWatermark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWatermark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWatermarkTransparency)).EndInit();
            this.groupBoxWatermarkPosition.ResumeLayout(false);
            this.groupBoxWatermarkPosition.PerformLayout();
            this.menuStripSettings.ResumeLayout(false);
            this.menuStripSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
