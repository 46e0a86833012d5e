/*
 * The navigator's organs (the form's pdats): RefreshTable reads the named tables again.
 */
namespace Lib
{
    public partial class obneniaNavigator
    {
        public Datum.Organs pdats { get; set; }

        public void RefreshTable(params string[] TableNames)
        {
            foreach (string t in TableNames)
                pdats[t].RefreshTable();
        }
    }
}
