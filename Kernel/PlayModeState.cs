namespace Kernel
{
    /// <summary>
    /// 播放模式
    /// </summary>
    public enum PlayModeState
    {
        /// <summary>单曲循环</summary>
        SingleCycle,
        /// <summary>顺序播放</summary>
        SequencePlay,
        /// <summary>列表循环</summary>
        ListCycle,
        /// <summary>随机播放</summary>
        RandomPlay
    }
}
