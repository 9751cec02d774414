/*
 * Names the settings keys as string constants, grouped by category into nested static classes, so
 * callers refer to a key by a compile-checked name instead of retyping the string. Each value
 * matches its identifier letter for letter, except for the three slide timing keys in Playback.
 * Nothing here reads or stores a setting; the class only supplies the names.
 */
namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// These are const, so the compiler copies each value into every caller; after a value changes,
    /// every assembly that uses it must be rebuilt to pick up the new string.
    /// </summary>
    public static class SettingsName
    {
        public static class General
        {
            public const string cpuLimit = "cpuLimit";
            public const string logFile = "logFile";
            public const string temporaryFolder = "temporaryFolder";
            public const string zipOutput = "zipOutput";

            public const string allowedDomain = "allowedDomain";
            public const string restrictedDomain = "restrictedDomain";

            /// <summary>
            /// Version values are capped by MAX_SWF_VERSION.
            /// </summary>
            public const string swfVersion = "swfVersion";
            public const string disablePrinting = "disablePrinting";
            public const string preserveCompletePresentationInformation = "preserveCompletePresentationInformation";
        }

        public static class Appearance
        {
            public const string frameRate = "frameRate";
            public const string backgroundColor = "backgroundColor";
            public const string fullScreen = "fullScreen";
            public const string screenHeight = "screenHeight";
            public const string screenWidth = "screenWidth";
            public const string optimizeImagesForScreenResolution = "optimizeImagesForScreenResolution";
            public const string smoothImages = "smoothImages";
            public const string exportSlideBackground = "exportSlideBackground";

            public const string preloaderId = "preloaderId";
            
        }

        public static class Media
        {
            public const string imageQuality = "imageQuality";
            public const string audioBitrate = "audioBitrate";
            public const string videoBitrate = "videoBitrate";
            public const string exportAudio = "exportAudio";
            public const string exportVideo = "exportVideo";
            public const string exportEmbeddedFlash = "exportEmbeddedFlash";
            public const string jpegImageQuality = "jpegImageQuality";
        }
        
        public static class Navigation
        {            
            public const string enableHyperlinks = "enableHyperlinks";
            public const string advanceOnMoudeClick = "advanceOnMoudeClick";
            public const string keyboardEnabled = "keyboardEnabled";
            public const string advanceType = "advanceType";
            public const string hyperlinksTarget = "hyperlinksTarget";
        }
       
        /// <summary>
        /// Playback keys cover looping, effects, and step or slide timing.
        /// </summary>
        public static class Playback
        {             
            public const string loopPresentation = "loopPresentation";
            public const string enableAnimationEffects = "enableAnimationEffects";
            public const string enableTransitionEffects = "enableTransitionEffects";
            public const string stepAdvance = "stepAdvance";
            public const string stepAdvanceTime = "stepAdvanceTime";
            /// <summary>
            /// The identifier is shortened, but the key string is "changeSlidesAutomatically";
            /// likewise, slideUseMinTime and slideMinTime map to "useMinimalSlideDuration" and
            /// "minimalSlideDuration", so search by the string value, not the identifier, when
            /// tracing these keys.
            /// </summary>
            public const string slideChangeAuto = "changeSlidesAutomatically";
            public const string slideUseMinTime = "useMinimalSlideDuration";
            public const string slideMinTime = "minimalSlideDuration";
        }

        public static class Player
        {
            public const string playerPath = "playerPath";
            public const string corePlugins = "corePlugins";
        }

        public static class ColorScheme
        {            
            /// <summary>
            /// Three colour adjustment keys, one each for hue, saturation and lightness.
            /// </summary>
            public const string hueAdjustment = "hueAdjustment";
            public const string saturationAdjustment = "saturationAdjustment";
            public const string lightnessAdjustment = "lightnessAdjustment";
        }
    }
}
