// Stand-in for Windows Media Player (WMPLib.WindowsMediaPlayer), which can't be had here. It
// plays no sound: it keeps the file, the loop mode and the play state.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPlaying = 3,
    }

    public class WindowsMediaPlayer
    {
        private WMPControls _controls;
        private WMPSettings _settings = new WMPSettings();

        public WindowsMediaPlayer()
        {
            URL = "";
            _controls = new WMPControls(this);
        }

        public string URL { get; set; }
        public WMPPlayState playState { get; internal set; }

        public WMPControls controls
        {
            get { return _controls; }
        }

        public WMPSettings settings
        {
            get { return _settings; }
        }
    }

    public class WMPControls
    {
        private WindowsMediaPlayer _player;

        internal WMPControls(WindowsMediaPlayer player)
        {
            _player = player;
        }

        /// <summary>
        /// Fails, as the player does, on a file that isn't there.
        /// </summary>
        public void play()
        {
            if (!File.Exists(_player.URL))
                throw new COMException("Can't open " + _player.URL);
            _player.playState = WMPPlayState.wmppsPlaying;
        }

        public void stop()
        {
            _player.playState = WMPPlayState.wmppsStopped;
        }
    }

    public class WMPSettings
    {
        private Dictionary<string, bool> _modes = new Dictionary<string, bool>();

        public void setMode(string mode, bool value)
        {
            _modes[mode] = value;
        }
    }
}
