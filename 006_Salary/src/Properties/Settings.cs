/*
 * The part's settings as far as its table adapters read them: the connection string of the
 * organisation's database, which is the program's one (Lib.Datum.Organ), never an address of its own.
 */
namespace Salary.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string _testi_1394ConnectionString
        {
            get { return global::Lib.Datum.Organ.ConnectionStr; }
        }
    }
}
