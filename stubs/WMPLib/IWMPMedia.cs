// Stand-in for Windows Media Player's COM library WMPLib (a host program these machines lack):
// a media item whose facts are read from the file's tags with TagLibSharp.
using System;

namespace WMPLib
{
    public interface IWMPMedia
    {
        string name { get; }
        string sourceURL { get; }
        double duration { get; }
        string durationString { get; }
        string getItemInfo(string attribute);
    }

    internal class WMPMedia : IWMPMedia
    {
        private readonly string _sourceURL;
        private readonly string _name;
        private readonly string _author;
        private readonly double _duration;

        /// <summary>
        /// Throws when the file is missing or TagLibSharp cannot read it.
        /// </summary>
        public WMPMedia(string url)
        {
            using (TagLib.File file = TagLib.File.Create(url))
            {
                _sourceURL = url;
                _name = string.IsNullOrEmpty(file.Tag.Title) ? System.IO.Path.GetFileNameWithoutExtension(url) : file.Tag.Title;
                _author = file.Tag.FirstPerformer ?? string.Empty;
                _duration = file.Properties.Duration.TotalSeconds;
            }
        }

        public string name
        {
            get { return _name; }
        }

        public string sourceURL
        {
            get { return _sourceURL; }
        }

        public double duration
        {
            get { return _duration; }
        }

        public string durationString
        {
            get { return WindowsMediaPlayerClass.TimeString(_duration); }
        }

        public string getItemInfo(string attribute)
        {
            return attribute == "Author" ? _author : string.Empty;
        }
    }
}
