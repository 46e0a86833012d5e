/*
 * Masked text box of the price editor. GetMask gives the mask for a whole amount of a given
 * number of digits, grouped by three from the right with dots, e.g. 4 gives "0\.000"; the editor
 * strips the dots again when it hands the value back.
 */
using System.Windows.Forms;

namespace Components
{
    public class obneniaMaskedTextBox : MaskedTextBox
    {
        public string GetMask(int digitCount)
        {
            string mask = "";
            for (int i = 1; i <= digitCount; i++)
                mask = (i > 1 && i % 3 == 1 ? "0\\." : "0") + mask;
            return mask;
        }
    }
}
