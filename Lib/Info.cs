/*
 * What the running program is: its name for the titles and for the hardware key, the key's version
 * and edition, how it is installed, and which database it works on. Program.Main sets these before
 * the login; the login and the forms read them.
 */
namespace Lib
{
    public static partial class Info
    {
        /// <summary>Editions of the key, smallest first; a form's ShowEditionMode names the edition it belongs to.</summary>
        public enum EditionMode { InView, Edit, Full, ALL }

        /// <summary>The programs of the suite that share this code.</summary>
        public enum Programs { Loan, Restaurant, AccountingGold, AccountingPro }

        public static string ApplicationName = "";
        /// <summary>The product name that the hardware key is asked about.</summary>
        public static string ApplicationName4Dongle = "";
        public static string DongleVersion = "";
        public static EditionMode DongleEdition = EditionMode.InView;
        public static bool IsSingleStation;
        /// <summary>True: the login asks the hardware key (axTiny1) after the password.</summary>
        public static bool UseDongle;
        public static bool AutoAttach;
        public static Programs CurrentProgram;
        /// <summary>The database (Initial Catalog) of Datum.Organ's connection string.</summary>
        public static string DefaultDatabaseName = "";
        public static string MDFFilePath = "";
        public static string LDFFilePath = "";
    }
}
