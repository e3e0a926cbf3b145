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
        /// Reads a local file, or an http(s) address fetched to a temporary file that keeps its
        /// extension. Throws when the source is missing, cannot be fetched or TagLibSharp cannot read it.
        /// </summary>
        public WMPMedia(string url)
        {
            bool web = url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            string path = web ? new Uri(url).LocalPath : url;
            string local = web ? System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(path)) : url;
            try
            {
                if (web)
                {
                    using (System.Net.WebClient client = new System.Net.WebClient())
                    {
                        client.DownloadFile(url, local);
                    }
                }
                using (TagLib.File file = TagLib.File.Create(local))
                {
                    _sourceURL = url;
                    _name = string.IsNullOrEmpty(file.Tag.Title) ? System.IO.Path.GetFileNameWithoutExtension(path) : file.Tag.Title;
                    _author = file.Tag.FirstPerformer ?? string.Empty;
                    _duration = file.Properties.Duration.TotalSeconds;
                }
            }
            finally
            {
                if (web)
                {
                    System.IO.File.Delete(local);
                }
            }
        }

        /// <summary>
        /// An existing file that TagLibSharp cannot read: named after the file, with no author
        /// and no length.
        /// </summary>
        public WMPMedia(string url, string name)
        {
            _sourceURL = url;
            _name = name;
            _author = string.Empty;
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
