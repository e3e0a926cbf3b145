namespace PlayerUI.CommomCode
{
    /// <summary>
    /// 公共常量
    /// </summary>
    public static class ClassCommom
    {
        /// <summary>窗体渐显每一步的间隔(毫秒)</summary>
        public const int THREAD_SLEEP_TIME = 30;
    }

    /// <summary>
    /// 窗体设置
    /// </summary>
    public static class HHDance
    {
        /// <summary>窗体渐显结束时的不透明度</summary>
        public const double INITIAL_OPACITY_HHFORM_SETTINGS = 1;
    }
}
