/*
 * The members of Lib that only the synchronizer (005) calls: the logical name of the program's
 * database files, and the text of a script without its white space, to compare two scripts by
 * their content.
 */
using System.Linq;

namespace Lib
{
    public static partial class Info
    {
        /// <summary>The logical name of the program's database files (name_Data, name_Log): the program's name.</summary>
        public static string DataLogicName
        {
            get { return ApplicationName; }
        }
    }

    public static partial class Util
    {
        /// <summary>The text without its blanks, tabs and line breaks.</summary>
        public static string TrimString(string Text)
        {
            return new string(Text.Where(c => !char.IsWhiteSpace(c)).ToArray());
        }
    }
}
