// Stand-in for Windows Media Player's COM library WMPLib (a host program these machines lack):
// the play states the program reads.
namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsBuffering = 6,
        wmppsWaiting = 7,
        wmppsTransitioning = 9,
        wmppsReady = 10
    }
}
