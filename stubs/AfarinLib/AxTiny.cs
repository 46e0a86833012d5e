// Stand-in for the hardware-key (dongle) control that sits on the login form (axTiny1).
// No key is attached to this machine: every question answers that no key and no activation is present.
using System.ComponentModel;
using System.Windows.Forms;

namespace AfarinLib
{
    public class AxTiny : Control, ISupportInitialize
    {
        public const int ErrNoDongle = 1;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Code of the last answer: 0 = key found and the product activated; ErrNoDongle = no key.</summary>
        public int ErrorCode { get; private set; }

        /// <summary>Asks the key whether the product (name, version) is activated on it.</summary>
        public bool CheckDongle(string productName, string version)
        {
            ErrorCode = ErrNoDongle;
            return false;
        }
    }
}
