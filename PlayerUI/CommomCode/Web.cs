namespace PlayerUI.CommomCode
{
    /// <summary>
    /// 舞曲网站地址
    /// </summary>
    public static class Web
    {
        /// <summary>
        /// 舞曲数据地址,由配置读出,舞曲库页面可以更新它
        /// </summary>
        public static string _webServerDataUrl = "http://data.example/";

        /// <summary>
        /// 舞曲库舞曲 Path 的前缀
        /// </summary>
        public static string WebServerDataUrl
        {
            get { return _webServerDataUrl; }
        }

        /// <summary>
        /// 舞曲网站地址,结尾没有 "/"
        /// </summary>
        public static string WebServerSiteUrl
        {
            get { return "http://mini.musicsite.example"; }
        }
    }
}
