// Stand-in for the hardware-key library's answer about one product model (Dongle): what the key says
// about it, and the model's stored start setting.
namespace AfarinLib
{
    public class Dongle
    {
        public bool UseDongle;
        public string DongleSerial;
        public bool IsActivated;
        public int ErrorCode;
        public Regedit.TinyM TinyModel;
    }
}
