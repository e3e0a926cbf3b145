/*
 * Exposes one Windows Media Player COM instance through plain properties and methods. Its settings
 * carry volume and mute, its controls carry play, pause, stop and seeking, and currentMedia
 * supplies the track length. Setting Url is the step that loads a track, and the transport methods
 * and position then act on whatever it loaded.
 */
using WMPLib;

namespace Kernel.Media
{
    /// <summary>
    /// 主窗体的播放器,封装 Windows Media Player
    /// </summary>
    public class WMP
    {
        /// <summary>
        /// Created with the wrapper and kept for its whole life, so every member talks to the same
        /// player.
        /// </summary>
        private WindowsMediaPlayerClass _player = new WindowsMediaPlayerClass();

        /// <summary>音量 0-100</summary>
        public int Volume
        {
            get { return _player.settings.volume; }
            set { _player.settings.volume = value; }
        }

        /// <summary>静音</summary>
        public bool Mute
        {
            get { return _player.settings.mute; }
            set { _player.settings.mute = value; }
        }

        /// <summary>播放地址,设置后打开并开始播放</summary>
        public string Url
        {
            get { return _player.URL; }
            set { _player.URL = value; }
        }

        public void Play()
        {
            _player.controls.play();
        }

        public void Pause()
        {
            _player.controls.pause();
        }

        public void Stop()
        {
            _player.controls.stop();
        }

        /// <summary>当前位置(秒)</summary>
        public double CurrentPosition
        {
            get { return _player.controls.currentPosition; }
            // Assigning seconds here seeks: for example, 90 jumps to 01:30 of the loaded track.
            set { _player.controls.currentPosition = value; }
        }

        /// <summary>当前位置 mm:ss,未打开时为空</summary>
        public string CurrentPositionStr
        {
            get { return _player.controls.currentPositionString; }
        }

        /// <summary>时长(秒)</summary>
        public double Duration
        {
            // With nothing loaded, currentMedia is null, so the guard returns 0 rather than
            // throwing.
            get { return _player.currentMedia == null ? 0 : _player.currentMedia.duration; }
        }

        /// <summary>时长 mm:ss,未打开时为空</summary>
        public string DurationStr
        {
            get { return _player.currentMedia == null ? string.Empty : _player.currentMedia.durationString; }
        }

        /// <summary>播放状态</summary>
        public WMPPlayState PlayState
        {
            get { return _player.playState; }
        }

        /// <summary>缓冲与下载进度</summary>
        public IWMPNetwork Network
        {
            get { return _player.network; }
        }
    }
}
