// Stand-in for Windows Media Player's COM library WMPLib (a host program these machines lack).
// It opens local files and http(s) addresses that TagLibSharp can read and plays them silently,
// keeping the position by the clock; any other source is left in the Ready state, as Windows Media
// Player leaves a source it cannot open.
using System;

namespace WMPLib
{
    public interface IWMPControls
    {
        void play();
        void pause();
        void stop();
        double currentPosition { get; set; }
        string currentPositionString { get; }
    }

    public interface IWMPSettings
    {
        int volume { get; set; }
        bool mute { get; set; }
    }

    public interface IWMPNetwork
    {
        int bufferingProgress { get; }
        int downloadProgress { get; }
    }

    public interface IWMPPlaylist
    {
        void clear();
    }

    public class WindowsMediaPlayerClass : IWMPControls, IWMPSettings, IWMPNetwork, IWMPPlaylist
    {
        private string _url = string.Empty;
        private IWMPMedia _currentMedia;
        private WMPPlayState _playState = WMPPlayState.wmppsUndefined;
        // Position at the last start, pause or seek, and the clock time of that start.
        private double _position;
        private DateTime _startedAt;
        private int _volume = 50;
        private bool _mute;

        /// <summary>
        /// Reads a source's facts; throws when it is missing. An existing file that cannot be read
        /// is still given back, and only fails when it is played.
        /// </summary>
        public IWMPMedia add(string url)
        {
            try
            {
                return new WMPMedia(url);
            }
            catch (Exception) when (System.IO.File.Exists(url))
            {
                return new WMPMedia(url, System.IO.Path.GetFileNameWithoutExtension(url));
            }
        }

        /// <summary>
        /// Lets go of the current source.
        /// </summary>
        public void close()
        {
            _url = string.Empty;
            _currentMedia = null;
            _playState = WMPPlayState.wmppsUndefined;
        }

        public IWMPPlaylist currentPlaylist
        {
            get { return this; }
        }

        void IWMPPlaylist.clear()
        {
            // add() keeps no play list, so there is nothing to clear.
        }

        /// <summary>
        /// Setting it opens the source and starts it.
        /// </summary>
        public string URL
        {
            get { return _url; }
            set
            {
                _url = value ?? string.Empty;
                _position = 0;
                try
                {
                    _currentMedia = new WMPMedia(_url);
                    _startedAt = DateTime.UtcNow;
                    _playState = WMPPlayState.wmppsPlaying;
                }
                catch
                {
                    _currentMedia = null;
                    _playState = WMPPlayState.wmppsReady;
                }
            }
        }

        public IWMPMedia currentMedia
        {
            get { return _currentMedia; }
        }

        public WMPPlayState playState
        {
            get
            {
                // The end of the media stops it, as the clock reaches its length.
                if (_playState == WMPPlayState.wmppsPlaying && Elapsed() >= _currentMedia.duration)
                {
                    _playState = WMPPlayState.wmppsStopped;
                    _position = 0;
                }
                return _playState;
            }
        }

        public IWMPControls controls
        {
            get { return this; }
        }

        public IWMPSettings settings
        {
            get { return this; }
        }

        public IWMPNetwork network
        {
            get { return this; }
        }

        private double Elapsed()
        {
            return _position + (DateTime.UtcNow - _startedAt).TotalSeconds;
        }

        void IWMPControls.play()
        {
            if (_currentMedia != null && playState != WMPPlayState.wmppsPlaying)
            {
                _startedAt = DateTime.UtcNow;
                _playState = WMPPlayState.wmppsPlaying;
            }
        }

        void IWMPControls.pause()
        {
            if (playState == WMPPlayState.wmppsPlaying)
            {
                _position = Elapsed();
                _playState = WMPPlayState.wmppsPaused;
            }
        }

        void IWMPControls.stop()
        {
            if (_currentMedia != null)
            {
                _position = 0;
                _playState = WMPPlayState.wmppsStopped;
            }
        }

        double IWMPControls.currentPosition
        {
            get { return playState == WMPPlayState.wmppsPlaying ? Elapsed() : _position; }
            set
            {
                if (_currentMedia != null)
                {
                    _position = Math.Max(0, Math.Min(value, _currentMedia.duration));
                    _startedAt = DateTime.UtcNow;
                }
            }
        }

        string IWMPControls.currentPositionString
        {
            get { return _currentMedia == null ? string.Empty : TimeString(controls.currentPosition); }
        }

        int IWMPSettings.volume
        {
            get { return _volume; }
            set { _volume = Math.Max(0, Math.Min(100, value)); }
        }

        bool IWMPSettings.mute
        {
            get { return _mute; }
            set { _mute = value; }
        }

        int IWMPNetwork.bufferingProgress
        {
            get { return _currentMedia == null ? 0 : 100; }
        }

        int IWMPNetwork.downloadProgress
        {
            get { return _currentMedia == null ? 0 : 100; }
        }

        /// <summary>
        /// "mm:ss", as Windows Media Player writes a position or length.
        /// </summary>
        internal static string TimeString(double seconds)
        {
            int total = (int)seconds;
            return (total / 60).ToString("00") + ":" + (total % 60).ToString("00");
        }
    }
}
