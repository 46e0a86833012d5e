// frmDatabaseSynchronizer of 005, opened as its tile opens it: the form closes itself only when it is done.
using System.Windows.Forms;
using Lib;
using Xunit;

namespace Tests.Sync
{
    [Collection("Database")]
    public class SynchronizerTests
    {
        [Fact]
        public void Closing_the_form_before_it_is_done_leaves_it_open()
        {
            Form f = ShowForms.GetForm("DatabaseSynchronizer.frmDatabaseSynchronizer", new object[0]);
            try
            {
                f.Show();
                f.Close();
                Assert.True(f.Visible);
                Assert.False(f.IsDisposed);
            }
            finally
            {
                f.Dispose();
            }
        }
    }
}
