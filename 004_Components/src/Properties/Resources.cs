/*
 * The library's resources: the insert button's picture is a blank placeholder made in code.
 */
using System.Drawing;

namespace Components.Properties
{
    internal static class Resources
    {
        private static Bitmap btnInsert;

        /// <summary>Blank 16x16 placeholder for the lookup buttons' picture.</summary>
        internal static Bitmap btnInsert_Image
        {
            get { return btnInsert ?? (btnInsert = new Bitmap(16, 16)); }
        }
    }
}
