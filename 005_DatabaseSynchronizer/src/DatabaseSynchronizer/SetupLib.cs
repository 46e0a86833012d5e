/*
 * The schema version that this build of the program brings, and its date: frmDatabaseSynchronizer
 * writes them into the upgraded database when it is done. Both come from the program's assembly.
 */
using System.IO;

namespace DatabaseSynchronizer
{
    public static class SetupLib
    {
        public static readonly string DBVersion = typeof(SetupLib).Assembly.GetName().Version.ToString();
        public static readonly string DBUpdateDate = File.GetLastWriteTime(typeof(SetupLib).Assembly.Location).ToString("yyyy/MM/dd");
    }
}
