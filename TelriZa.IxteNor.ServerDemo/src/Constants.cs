/*
 * Holds the program's shared fixed values as public static fields, grouped into nested static
 * classes: size and rate limits, choice lists for screen size and bitrates, file and registry
 * names, user-facing message text, file extensions, plugin ids and names used in generated source.
 * The fields are static but neither const nor readonly, so any code can reassign them at run time,
 * and every reader then sees the new value. Nothing here validates or computes anything except the
 * string concatenation in Messages.
 */
namespace TelriZa.IxteNor.ServerDemo
{
    public static class Constants
    {
        public static string NONE_SKIN_ID = "nullskin";
        public static int MAX_SIZE = 2000;
        public static int MAX_FRAME_RATE = 100;
        public static int MAX_SWF_VERSION = 9;
        public static int SLIDE_INDEX_LENGTH = 3;
        /// <summary>
        /// ScreenResWidth and ScreenResHeight are parallel arrays of nine entries, read together by
        /// index: index 0 gives 640 by 480, index 3 gives 1280 by 800 and index 4 gives 1280 by
        /// 1024. The width list repeats 1280, so a width alone is not a unique key, and any edit
        /// must keep both arrays the same length and order.
        /// </summary>
        public static int[] ScreenResWidth = new int[] { 640, 800, 1024, 1280, 1280, 1440, 1600, 1680, 1920 };
        public static int[] ScreenResHeight = new int[] { 480, 600, 768, 800, 1024, 900, 1200, 1050, 1200 };
        /// <summary>
        /// Nine audio bitrate values in ascending order, from 32 to 320.
        /// </summary>
        public static int[] AudioBitrates = new int[] { 32, 48, 64, 96, 128, 160, 192, 256, 320 };
        /// <summary>
        /// Fourteen video bitrate values in ascending order, from 50 to 4000.
        /// </summary>
        public static int[] VideoBitrates = new int[] { 50, 100, 150, 200, 300, 400, 500, 600, 800, 1000, 1500, 2000, 3000, 4000 };
        

        public static class Strings
        {
            public static string MAIN_FORM_TITLE = "ixteNorSDK Code Builder.";
            public static string COMPONENT = "Component version:";

            /// <summary>
            /// Verbatim strings keep the backslashes literal; REGISTER_PATH has no leading
            /// backslash, while LOCAL_APP_PATH below starts with one.
            /// </summary>
            public static string REGISTER_PATH = @"SOFTWARE\ixteNor Solutions\ixteNor SDK 5";
            public static string REGISTER_INSTALLFOLDER_KEY = "Installation Folder";
            public static string IXTENOR_FILE_NAME = "ixteNorSDK.exe";

            public static string LOCAL_APP_PATH = @"\ixteNor Solutions\ixteNor SDK 5";
            public static string TEMP_SETTINGS_FILE_NAME = "default.xml";
            public static string LOG_FILE_NAME = "log.txt";
            public static string XML_DESCRIPTION_FILE_NAME = "description.xml";
            public static string ALL = "All";
            public static string LABEL_KBPS = "kbit/sec";
            /// <summary>
            /// Standard HTML link target names: same frame, new window and parent frame.
            /// </summary>
            public static string LINK_TARGET_SELF = "_self";
            public static string LINK_TARGET_BLANK = "_blank";
            public static string LINK_TARGET_PARENT = "_parent";
            
            public static string SLIDE = "slide";

            public static string DEFAULT_PRELOADER = "Default";
        }

        public static class Messages
        {
            public static string BROWSE_PRESENTATION = "Open presentation to be converted.";
            public static string SETUP_AND_CONVERT = "Setup parameters and convert your presentation";
            public static string CAPTION_NAVIGATION = "Navigation settings";
            public static string CAPTION_COLOR_SCHEME = "Player color scheme";
            public static string CAPTION_DIMENSIONS = "Dimensions";
            public static string ERROR_INVALID_NUMERIC = "Invalid numeric entry. ";
            public static string ERROR_INVALID_HUE_RANGE = "An integer between -100 and 100 is required. ";
            public static string ERROR_CLOSEST_VALUE = "Closest value inserted. ";
            /// <summary>
            /// These two messages are built by concatenation when Messages is first used, so this
            /// one reads "An integer between 1 and 2000 is required. "; reassigning MAX_SIZE or
            /// MAX_FRAME_RATE afterwards does not change either message.
            /// </summary>
            public static string ERROR_INVALID_DIMENSION = "An integer between 1 and " + MAX_SIZE + " is required. ";
            public static string ERROR_INVALID_FRAMERATE = "An integer between 1 and " + MAX_FRAME_RATE + " is required. ";

            public static string ERROR_PLAY_AUDIO = "Error during playing file";
            public static string SDK_IS_NON_INSTALLED = "ixteNor SDK is not installed properly. Please reinstall it.";
            public static string CANT_FIND_SDK = "Can't find ixteNorSDK.";
            public static string CANT_OPEN_PRESENTATION = "Can't open presentation.";
            public static string CANT_LOAD_SETTINGS = "Can't load settings file.";
            public static string CANT_SAVE_SETTINGS = "Can't save settings file.";
            public static string WMP_IS_NOT_INSTALLED = "Window media player component not found.";
            public static string WMP_DLL_NOT_FOUND = "wmp.dll not found";
            public static string ACTIVATION_NAME_AND_KEYS_FAILED = "Your license Name or Number are not valid";
            public static string ACTIVATION_SUCCEEDED = "ixteNor SDK is activated";
            public static string ACTIVATION_FAILED = "Your license activation code is not valid";            
        }

        /// <summary>
        /// Extensions are stored without a leading dot.
        /// </summary>
        public static class Extensions
        {
            public static string PNG = "png";
            public static string GIF = "gif";
            public static string JPG = "jpg";
            public static string BMP = "bmp";
            public static string EXE = "exe";
            public static string SWF = "swf";
            public static string ZIP = "zip";
        }

        public static class BuiltInPlugins
        {
            public static string JS_PLUGIN = "js"; // JavaScript plugin
            public static string AS3_PLUGIN = "as3"; // ActionScript plugin
        }

        public static class Source
        {
            public static string NAMESPACE_NAME = "velneza";
            public static string CLASS_NAME = "Сonverter";
            public static string CONVERTER = "converter";
            public static string PRINT_METHOD = "PrintMessage";
        }
    }
}
