/*
 * Holds six values of an opened presentation: a title, a background audio file and its loop flag,
 * a width, a height and an XML content file. Each property reads and writes its private field
 * directly, with no checks or side effects. Nulls, zeros and negative sizes are kept as given, and
 * strings start as null and numbers as zero until they are set.
 */
namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// The presentation's own values as it was opened, the defaults of the presentation keys.
    /// </summary>
    public class PresentationSettings
    {
        private string _title;
        private string _backgroundAudioSource;
        private bool _backgroundAudioLoop;
        private float _width;
        private float _height;
        private string _xmlContentFile;

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string BackgroundAudioSource
        {
            get { return _backgroundAudioSource; }
            set { _backgroundAudioSource = value; }
        }

        public bool BackgroundAudioLoop
        {
            get { return _backgroundAudioLoop; }
            set { _backgroundAudioLoop = value; }
        }

        public float Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public float Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public string XmlContentFile
        {
            get { return _xmlContentFile; }
            set { _xmlContentFile = value; }
        }
    }
}
