// Stand-in for the hardware-key library's checker (TinyChecker): the slot of its shared refresh timer,
// which the key monitor (TinyMgr) creates and starts.
namespace AfarinLib
{
    public static class TinyChecker
    {
        public static System.Timers.Timer tDongle;
    }
}
