// Stand-in for the hardware-key library's activation records (CheckSerial): the products activated on
// the key. No key is attached to this machine, so no product is activated and the list is empty.
using System.Collections.Generic;

namespace AfarinLib
{
    public static class CheckSerial
    {
        /// <summary>Activated products, each "licence number, licence, serial, model" split by spaces.</summary>
        public static List<string> GetActivatedProducts()
        {
            return new List<string>();
        }
    }
}
