/*
 * Wraps the ixteNor presentation converter object. It opens a presentation, then either converts
 * it in one of three modes or saves slide images as thumbnails, and it reports progress through
 * .NET events. The iSPresentationConverter property creates the converter lazily; nearly every
 * member goes through it, and Clear drops it so the next access builds a fresh one. Setting Mode
 * or ProcessType, or opening a presentation, recomputes OutputFileName from the input path. The
 * usual order is: set InputFileName, call OpenPresentation, choose a mode or process type, then
 * call Process. The is_ handlers and local progress are forwarded as text and fraction events, and
 * each is followed by pumping the window message queue.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

using TelriZa.IxteNor.ServerDemo.SourceGenerators;

using ixteNor;
#endregion

namespace TelriZa.IxteNor.ServerDemo
{
    #region Thumbnail parameters
    /// <summary>
    /// The defaults produce 640 by 480 images at quality 75, named with the prefix "thumb"; slide
    /// 3, for example, becomes thumb3 plus the JPG extension constant.
    /// </summary>
    public class ThumbnailParams
    {
        public ThumbnailParams()
        {
            Prefix = "thumb";
            Extension = Constants.Extensions.JPG;
            Width = 640;                // 4 : 3 aspect ratio
            Height = 480;
            Quality = 75;               // default JPEG quality
        }
        private string _prefix;
        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        private string _extension;
        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        private int _width;
        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        private int _height;
        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        private int _quality;
        public int Quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
    }
    #endregion

    #region iSConverter class
    public partial class iSConverter
    {
        #region Class variables
        /// <summary>
        /// Created on first use by iSPresentationConverter and set back to null by Clear;
        /// ClosePresentation reads the field directly, so closing never creates a converter.
        /// </summary>
        private ixteNor.PresentationConverter _iSConverter = null;
        iSSettings _settings;
        private SourceGenerator _codeGenerator;
        private string _inputFileName;
        private string _outputFileName;
        private List<PlayerSkin> _playersSkins = null;
        private Mode _mode; 
        private ProcessType _processType;
        private string _skinName;
        private string _builtInPlugins;
        private string _range;
        private bool _verbose;
        private bool _eventHandling;
        private ThumbnailParams _thumbParams = null;
        private SlidesRange _slidesRange = null;
        /// <summary>
        /// Filled from the opened presentation's size; the NativeWidth and NativeHeight getters
        /// clamp anything below 1 to 1.
        /// </summary>
        private double _nativeWidth;
        private double _nativeHeight;
        private int _imageQuality;
        private int _jpegImageQuality;
        private int _gifImageQuality;
        /// <summary>
        /// Null means the registry has not been read yet; an empty string means it was read and
        /// nothing was found.
        /// </summary>
        private string _installPath = null;
        #endregion
        #region ConstructorDestructor
        public iSConverter()
        {
            _settings = new iSSettings();

            // Mode is set before ProcessType because the Mode setter forces ProcessType back to
            // Conversion. With InputFileName empty, the UpdateOutputFileName calls these setters
            // trigger stop before touching the converter.
            this.InputFileName = "";
            this.OutputFileName = "";
            this.Mode = Mode.Solid;
            this.ProcessType = ProcessType.Conversion;
            
            try
            {
                // Reading iSPresentationConverter here forces the converter to be created, so a
                // failure to create it surfaces as an exception inside this try.
                InitializeIxteNor();
                SubscribeForEvents();
                this._codeGenerator = new SourceGenerator(this.iSPresentationConverter);
            }
            catch (Exception)
            {
                // A field that is still null means creation itself failed; this is reported as the
                // SDK not being installed, and the process exits with code -1. Otherwise the
                // converter exists, and its last error is only forwarded as an event.
                if (this._iSConverter == null)
                {
                    Messages.ShowError(Constants.Messages.SDK_IS_NON_INSTALLED, Constants.Messages.CANT_FIND_SDK);
                    Environment.Exit(-1);
                }
                else
                    this.ixteNorEventReceived(this._iSConverter.LastErrorDescription);
            }
        }
        private void InitializeIxteNor()
        {
            ixteNor.PresentationConverter pc = this.iSPresentationConverter;
        }

        #endregion
        #region class events
        /// <summary>
        /// Raised through RaiseConversionError when Process or thumbnail generation fails; it
        /// carries empty EventArgs.
        /// </summary>
        public event EventHandler ConversionError;
        #endregion
        #region ClassMethods
        public bool OpenPresentation()
        {
            bool result = false;
            try
            {
                // Runs in this order: open the presentation, hand it to the source generator,
                // record its native size, then rebuild OutputFileName now that PresentationOpened
                // is true.
                this.iSPresentationConverter.OpenPresentation(this.InputFileName);
                this.CodeGenerator.SetDefaultPresentationSettings(this.iSPresentationConverter.Presentation);
                this.OnOpenPresentation();
                this.UpdateOutputFileName();
                result = true;
            }
            catch (Exception)
            {
                // On failure, forwards and shows the converter's last error and returns false; the
                // exception is not passed on to the caller.
                this.ixteNorEventReceived(this._iSConverter.LastErrorDescription);
                Messages.ShowError(this._iSConverter.LastErrorDescription, Constants.Messages.CANT_OPEN_PRESENTATION);
            }
            return result;
        }
        public void ClosePresentation()
        {
            try
            {
                // Checking the field rather than the property avoids creating a converter just to
                // close it.
                if (this._iSConverter != null && this._iSConverter.PresentationOpened)
                    this._iSConverter.ClosePresentation();
            }
            catch (Exception)
            {
                this.ixteNorEventReceived(this._iSConverter.LastErrorDescription);
            }
        }
        public void Process()
        {
            // An OutputFileName set by the caller is kept. Only an empty one is replaced by the
            // input path plus a dot and the EXE or SWF extension constant, chosen by
            // Settings.GenerateExe, so the input's own extension stays in the name.
            if (this.OutputFileName.Length == 0)
                this.OutputFileName = string.Format("{0}.{1}", this.InputFileName, ((Settings.GenerateExe) ? Constants.Extensions.EXE : Constants.Extensions.SWF));
			
            try 
            {
                // Process can be called without OpenPresentation; the presentation is then opened
                // here, but OnOpenPresentation and SetDefaultPresentationSettings do not run.
                if (!this.iSPresentationConverter.PresentationOpened)
                    this.iSPresentationConverter.OpenPresentation(this.InputFileName);

                if (this.iSPresentationConverter.PresentationOpened)
                {
                    // ProcessType Scan only opens the presentation and produces no output.
                    if (this.ProcessType == ProcessType.Thumbnails)
                        this.GenerateThumbnails();
                    else if (this.ProcessType != ProcessType.Scan)
                    {
                        switch (this.Mode)
                        {
                            case Mode.Compound:
                                this.iSPresentationConverter.GenerateCompoundPresentation(this.OutputFileName, this.SkinName, this.Range);
                                break;
                            case Mode.Solid:
                                this.iSPresentationConverter.GenerateSolidPresentation(this.OutputFileName, this.SkinName, this.Range);
                                break;
                            case Mode.Standalone:
                                // Standalone mode passes the Constants.Strings.SLIDE string where
                                // the other modes pass SkinName, and it uses OutputFileName as
                                // built for the folder case.
                                this.iSPresentationConverter.GenerateStandaloneSlides(this.OutputFileName, Constants.Strings.SLIDE, this.Range);
                                break;
                        }
                    }
                }
            }
            catch (Exception) 
            {
                // The event is raised before the error text is forwarded, so ConversionError
                // listeners run first.
                this.RaiseConversionError();
                this.ixteNorEventReceived(this._iSConverter.LastErrorDescription);
            }
        }
        private void GenerateThumbnails()
        {
            // An empty Range means all slides. A non-empty Range must parse to at least one slide
            // number; otherwise the conversion error is raised, a message box is shown and nothing
            // is saved.
            if (this.Range != "")
            {
                this.SlidesRange.Reset();
                // Reset clears numbers left from an earlier call before the range is parsed
                // against the current slide count.
                if (this.SlidesRange.ParseRange(this.Range,
                                                this.iSPresentationConverter.Presentation.Slides.Count))
                {
                    if (this.SlidesRange.SlideNumbers.Count > 0)
                    {
                        this.SaveThumbnails(this.SlidesRange.SlideNumbers);
                        return;
                    }                
                    else
                    {
                        this.RaiseConversionError();
                        MessageBox.Show("Error parsing range", "Thumbnail generation");
                        return;
                    }
                } 
                else
                {
                    this.RaiseConversionError();
                    MessageBox.Show("Error parsing range", "Thumbnail generation");
                    return;
                }
            }
            this.SaveAllThumbnails();
        }
        private void SaveAllThumbnails()
        {
            // Slide numbers run from 1 to Count and go straight to the Slides indexer and to the
            // progress fraction; slide 5 of 20, for example, reports 0.25.
            for (int ind = 1; ind <= this.iSPresentationConverter.Presentation.Slides.Count; ind++)
            {
                SaveThumbnail(ind);
                this.OnSlideProgress(ind, this.iSPresentationConverter.Presentation.Slides.Count);            
            }
        }
        private void SaveThumbnails(List<int> range)
        {
            for (int ind = 0; ind < range.Count; ind++)
            {
                int slideNumber = range[ind];
                // Numbers outside 1..Count are skipped without error. Progress is still measured
                // by position in the list, so the 3rd of 4 entries reports 0.75 even if an earlier
                // entry was skipped.
                if (slideNumber > 0 && slideNumber <= this.iSPresentationConverter.Presentation.Slides.Count)
                {
                    SaveThumbnail(slideNumber);
                    this.OnSlideProgress(ind + 1, range.Count);
                }
            }
        }
        private void SaveThumbnail(int itemIndex)
        {
            // Assume that there is only 1 item to export (in case of property exportSlideBackground is true)
            this.OnItemProgress(0, 1);

            string number = itemIndex.ToString();

            // With the default prefix, slide 12 is saved as thumb12 plus the configured extension,
            // inside the folder named by OutputFileName; in thumbnail mode, input dir\deck.ppt
            // gives dir\deck\thumb12.<ext>.
            string filename = string.Format("{0}{1}.{2}", this.ThumbParams.Prefix, number, this.ThumbParams.Extension);
            string outputPath = Path.Combine(this.OutputFileName, filename);

            this.iSPresentationConverter.Presentation.Slides[itemIndex].SaveImage(outputPath, 
                                                                          this.ThumbParams.Width, 
                                                                          this.ThumbParams.Height, 
                                                                          this.ThumbParams.Quality);   

            // Once slide processed - assume that there is 1 item processed in case of property exportSlideBackground is true
            this.OnItemProgress(1, 1);
        }
        public void RaiseConversionError()
        {
            // The null check avoids invoking an event that has no subscribers.
            if (this.ConversionError != null)
                this.ConversionError(this, new EventArgs());
        }
        public void LoadDefaultSettings()
        {
            // Creates the per-user application data subfolder if it does not exist yet; the
            // temporary settings path is then built from it.
            string localPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            localPath += Constants.Strings.LOCAL_APP_PATH;
            if (!Directory.Exists(localPath))
                Directory.CreateDirectory(localPath);
            string tempPath = string.Format("{0}{1}",
                                            localPath,
                                            Constants.Strings.TEMP_SETTINGS_FILE_NAME);
        }
        public void Clear()
        {
            this.ClosePresentation();
            // Dropping the reference makes the next iSPresentationConverter access create a new
            // converter.
            this._iSConverter = null;
        }
        #endregion
        #region SourceGeneration
        internal void UpdateSourceCode()
        {
            // Passes every current conversion choice to CodeGenerator.Update; call it again after
            // changing any of them to keep the generator in step.
            this.CodeGenerator.Update(this.InputFileName, 
                                    this.OutputFileName, 
                                    this.ProcessType, 
                                    this.ThumbParams, 
                                    this.Mode, 
                                    this.SkinName, 
                                    this.Range, 
                                    this.Verbose, 
                                    this.EventHandling,
                                    this.BuiltInPlugins);
        }
        #endregion
        #region Properties

        public string InputFileName
        {
            get
            {
                // These string getters replace null with an empty string and store it, so callers
                // can use Length and compare with "" without null checks.
                if (this._inputFileName == null)
                    this._inputFileName = "";
                return this._inputFileName;
            }
            set { this._inputFileName = value; }
        }
        public string OutputFileName
        {
            get
            {
                if (this._outputFileName == null)
                    this._outputFileName = "";
                return this._outputFileName;
            }
            set { this._outputFileName = value; }
        }
        public string SkinName
        {
            get
            {
                if (this._skinName == null)
                    this._skinName = "";
                return this._skinName;
            }
            set { this._skinName = value; }
        }
        public string Range
        {
            get
            {
                if (this._range == null)
                    this._range = "";
                return this._range;
            }
            set { this._range = value; }
        }
        public string BuiltInPlugins
        {
            get
            { 
                if (this._builtInPlugins == null)
                    this._builtInPlugins = "";
                return this._builtInPlugins;
            }
            set { this._builtInPlugins = value; }
        }
        
        public string PreviewPath
        {
            get { return this.iSPresentationConverter.PreviewPath; }
        }
        public Mode Mode
        {
            get { return this._mode; }
            set 
            { 
                // Changing Mode always returns ProcessType to Conversion, so set ProcessType after
                // Mode when thumbnails are wanted.
                this._mode = value;
                this._processType = ProcessType.Conversion;
                this.UpdateOutputFileName();
            }

        }
        public ProcessType ProcessType
        {
            get { return this._processType; }
            set 
            { 
                this._processType = value;
                this.UpdateOutputFileName();
            }
        }
        public ThumbnailParams ThumbParams
        {
            get { 
                if(this._thumbParams == null)
                    this._thumbParams = new ThumbnailParams();
                return this._thumbParams; }
             set { this._thumbParams = value; }
        }
        public SlidesRange SlidesRange
        {
            get { 
                if(this._slidesRange == null)
                    this._slidesRange = new SlidesRange();
                return this._slidesRange; }
             set { this._slidesRange = value; }
        }
        public bool Verbose
        {
            get{ return this._verbose; }
            set { this._verbose = value; }
        }
        public bool EventHandling
        {
            get { return this._eventHandling; }
            set { this._eventHandling = value; }
        }
        public SourceGenerator CodeGenerator
        {
            get { return this._codeGenerator; }
        }        
        public ixteNor.Settings Settings
        {
            // Reads through iSPresentationConverter, so it creates the converter if none exists.
            get { return this.iSPresentationConverter.Settings; }
        }
        public ixteNor.Presentation Presentation
        {
            get { 
                try
                { 
                    // Any exception from the converter while reading the presentation yields null
                    // here.
                    return this.iSPresentationConverter.Presentation; }
                catch
                {
                    return null;
                }
            }
        }
        public ixteNor.PresentationConverter iSPresentationConverter
        {
            get
            {
                if (this._iSConverter == null)
                    this._iSConverter = new PresentationConverterClass();
                return this._iSConverter;
            }
        }
        public double AspectRatio
        {
            // Both sides are clamped to at least 1, so this never divides by zero: unset sizes
            // give 1.0, and 720 by 540 gives about 1.333.
            get { return this.NativeWidth / NativeHeight; }
        }
        public double NativeWidth
        {
            get 
            {
                if (this._nativeWidth < 1)
                    return 1;
                return this._nativeWidth;
            }
            set { this._nativeWidth = value; }
        }
        public double NativeHeight
        {
            get
            {
                if (this._nativeHeight < 1)
                    return 1;
                return this._nativeHeight;
            }
            set { this._nativeHeight = value; }
        }
        public List<PlayerSkin> PlayersSkins
        {
            get 
            {
                if (this._playersSkins == null)
                    this._playersSkins = new List<PlayerSkin>();
                return this._playersSkins; 
            }
            set { this._playersSkins = value; }
        }
        public int ImageQuality
        {
            get { return _imageQuality; }
            set { _imageQuality = value; }
        }
        public int JpegImageQuality
        {
            get { return _jpegImageQuality; }
            set { _jpegImageQuality = value; }
        }
        public int GifImageQuality
        {
            get { return _gifImageQuality; }
            set { _gifImageQuality = value; }
        }
        public string InstallPath
        {
            get
            {
                if (this._installPath == null)
                {
                    // Opens the key under LocalMachine read-only. The using statement covers the
                    // whole if-else, so the key is disposed after the value is read.
                    using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(Constants.Strings.REGISTER_PATH, false))
                    if (rk != null)
                        this._installPath = DataHelpers.GetString(rk.GetValue(Constants.Strings.REGISTER_INSTALLFOLDER_KEY));
                    else
                        this._installPath = "";
                }
                return this._installPath;
            }
        }
        #endregion
        #region Event handling

        public event EventHandler<SingleEventArgs<string>> FlashSpringEvent;
        public event EventHandler<SingleEventArgs<double>> FlashSpringSlideProgress;
        public event EventHandler<SingleEventArgs<double>> FlashSpringItemProgress;
        /// <summary>
        /// Raises the text event, then calls Application.DoEvents so pending window messages are
        /// handled during long synchronous work.
        /// </summary>
        private void ixteNorEventReceived(string eventName)
        {
            if (this.FlashSpringEvent != null)
                this.FlashSpringEvent(this, new SingleEventArgs<string>(eventName));
            this.ProcessEvents();
        }
        private void OnOpenPresentation()
        {
            this.NativeWidth = this.iSPresentationConverter.Presentation.Width;
            this.NativeHeight = this.iSPresentationConverter.Presentation.Height;

            this.UpdateOutputFileName();
        }
        public void UpdateOutputFileName()
        {
            // Cleared first, so any case not matched below leaves it empty: Scan, no input file,
            // or no open presentation.
            this.OutputFileName = "";
            if (this.InputFileName.Length > 0 && this.iSPresentationConverter.PresentationOpened)
            {
                try
                {
                    if (this.ProcessType == ProcessType.Conversion)
                    {
                        switch (this.Mode)
                        {
                            case Mode.Compound:
                            case Mode.Solid:
                                string ext = (Settings.GenerateExe) ? Constants.Extensions.EXE : Constants.Extensions.SWF;
                                // Compound and Solid replace the input extension; for example,
                                // deck.ppt becomes deck with the EXE or SWF extension chosen by
                                // Settings.GenerateExe.
                                this.OutputFileName = Path.ChangeExtension(this.InputFileName, ext);
                                break;
                            case Mode.Standalone:
                                // Standalone and Thumbnails both target a folder beside the input,
                                // named after it without the extension; for example, dir\deck.ppt
                                // gives dir\deck.
                                this.OutputFileName = Path.Combine(Path.GetDirectoryName(this.InputFileName), Path.GetFileNameWithoutExtension(this.InputFileName));
                                break;
                        }
                    }
                    else if (this.ProcessType == ProcessType.Thumbnails)
                    {
                        this.OutputFileName = Path.Combine(Path.GetDirectoryName(this.InputFileName), Path.GetFileNameWithoutExtension(this.InputFileName));
                    }
                }
                catch
                {
                    // The path helpers can throw; for instance, GetDirectoryName returns null for
                    // a root path, which makes Path.Combine throw. Any such failure leaves the
                    // name empty.
                    this.OutputFileName = "";
                }
            }
        }
        private void FlashSpring_OnStartConversion(ConversionMode cm)
        {
        }
        private void OnSlideProgress(int slideIndex, int totalSlides)
        {
            this.ProcessEvents();

            //Fill current item progress bar by OnSlideProgress in order not missing status display
            this.OnItemProgress(100, 100);
            // Progress is the fraction slideIndex / totalSlides, e.g. 3 of 12 gives 0.25; a zero
            // total reports 0 instead of dividing by zero.
            if (this.FlashSpringSlideProgress != null)
            {
                double progress = 0;
                if (totalSlides > 0)
                    progress = (double)slideIndex / totalSlides;
                this.FlashSpringSlideProgress(this, new SingleEventArgs<double>(progress));
            }
        }
        private void OnItemProgress(int slideItemIndex, int totalSlideItems)
        {
            if (this.FlashSpringItemProgress != null)
            {
                double progress = 0;
                // Follows the same rule as slides: 2 of 8 items gives 0.25, and a zero total gives
                // 0. The 100 of 100 call from OnSlideProgress reports a full 1.0.
                if (totalSlideItems > 0)
                    progress = (double)slideItemIndex / totalSlideItems;
                this.FlashSpringItemProgress(this, new SingleEventArgs<double>(progress));
            }
        }
        
        private void ProcessEvents()
        {
            // DoEvents runs pending window messages on the calling thread, so UI handlers can run
            // while a conversion call is still in progress.
            Application.DoEvents();
        }
        
        private void is_OnIdle()
        {
            this.ProcessEvents();
        }
        private void is_OnFinishProcessingVideo()
        {
            this.ixteNorEventReceived("Video processing finished");
        }
        private void is_OnVideoProgressChanged(double progress)
        {
            // The fraction is scaled and truncated, so 0.456 is reported as "Video processing
            // progress 45%".
            ixteNorEventReceived("Video processing progress " + (int)(progress * 100) + "%");
        }
        private void is_OnStartProcessingVideo()
        {
            this.ixteNorEventReceived("Video processing started");
        }
        private void is_OnSlideProgressChanged(int slideIndex, int totalSlides)
        {
            // The text shows slideIndex plus one, while the progress event gets slideIndex
            // unchanged; index 0 of 10 prints "1 / 10" and reports 0.0.
            ixteNorEventReceived("Processing slide " + (slideIndex + 1) + " / " + totalSlides);
            this.OnSlideProgress(slideIndex, totalSlides);
        }
        private void is_OnSlideItemProgressChanged(int slideItemIndex, int totalSlideItems)
        {
            ixteNorEventReceived("  Processing slide item " + (slideItemIndex + 1) + " / " + totalSlideItems);
            this.OnItemProgress(slideItemIndex, totalSlideItems);
        }
        private void is_OnFinishSwfWriting()
        {
            ixteNorEventReceived("SWF file writing finished");
        }
        private void is_OnStartSwfWriting(string filePath)
        {
            this.ixteNorEventReceived("SWF file writing started");
        }
        private void is_OnFinishCollectingData()
        {
            ixteNorEventReceived("Data collecting finished");
        }
        private void is_OnStartCollectingData()
        {
            this.ixteNorEventReceived("Data collecting started");
        }
        private void is_OnStartProcessingData()
        {
            this.ixteNorEventReceived("Data processing started");
        }
        private void is_OnFinishProcessingData()
        {
            this.ixteNorEventReceived("Data processing finished");
        }
        private void is_OnFinishConversion()
        {
            //Set full progress, since not all events are fired
            this.OnSlideProgress(100, 100);
            // The finish text is sent after the full-progress call, so listeners see the bar
            // complete before the message arrives.
            ixteNorEventReceived("Conversion finished");
        }
        private void is_OnStartConversion()
        {
            this.ixteNorEventReceived("Conversion started");
        }
        
        #endregion
    }
    #endregion
}
