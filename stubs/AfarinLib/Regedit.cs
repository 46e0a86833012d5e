// Stand-in for the hardware-key library's registry side (Regedit): each product model's start setting
// (TinyM) is kept in the current user's registry, and the key's answer for a model is read from the key.
// No key is attached to this machine: every model answers no key, not activated.
using Microsoft.Win32;

namespace AfarinLib
{
    public static class Regedit
    {
        public enum TinyM { None, SkipRegistry }

        const string TinyModelKey = @"Software\AfarinLib\TinyModel";

        public static void SetTinyModel(TinyM mode, string model)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(TinyModelKey))
                k.SetValue(model, mode.ToString());
        }

        public static Dongle GetDongle(string model)
        {
            TinyM mode = TinyM.None;
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(TinyModelKey))
                if (k != null && k.GetValue(model) is string s)
                    System.Enum.TryParse(s, out mode);
            return new Dongle { UseDongle = false, DongleSerial = "", IsActivated = false, ErrorCode = AxTiny.ErrNoDongle, TinyModel = mode };
        }
    }
}
