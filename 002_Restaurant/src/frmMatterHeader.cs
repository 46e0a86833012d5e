/*
 * The group card: frmMatter run as this subclass, whose type name makes IsHeader true, so the card
 * browses the group tree in its grid and inserts and edits groups (header rows) instead of items.
 */
namespace Restaurant
{
    public class frmMatterHeader : frmMatter
    {
        /// <summary>
        /// Opens at the top of the group tree.
        /// </summary>
        public frmMatterHeader()
            : this(-1)
        {
        }

        /// <summary>
        /// Opens browsing the children of the given group.
        /// </summary>
        public frmMatterHeader(int xHeader_)
            : base(xHeader_, OpenState.General)
        {
            Text = "تعریف گروه کالا";
        }
    }
}
