/*
 * What the current user may do on a form. A CanUser is handed to a form's navigator (designer
 * property CanUser); the navigator shows and enables its insert, edit, delete, print and export
 * buttons only where the matching right is true. A new CanUser allows everything; forms narrow it
 * (e.g. for a closed period) and combine two with &. enRole names the roles a user can have.
 */
namespace Lib.Permission
{
    public class CanUser
    {
        public CanUser() : this(true, true, true, true, true)
        {
        }

        public CanUser(bool show, bool update, bool insert, bool delete, bool print)
        {
            CanShow = show;
            CanUpdate = update;
            CanInsert = insert;
            CanDelete = delete;
            CanPrint = print;
            Export = true;
        }

        public bool CanShow { get; set; }
        public bool CanInsert { get; set; }
        public bool CanUpdate { get; set; }
        public bool CanDelete { get; set; }
        public bool CanPrint { get; set; }

        /// <summary>The designer names of the same rights.</summary>
        public bool Insert { get { return CanInsert; } set { CanInsert = value; } }
        public bool Edit { get { return CanUpdate; } set { CanUpdate = value; } }
        public bool Delete { get { return CanDelete; } set { CanDelete = value; } }
        public bool Export { get; set; }
        /// <summary>May empty a whole table (kept with the rights; no form asks it).</summary>
        public bool DestroyTable { get; set; }
        /// <summary>The user group the rights were read for; null for the current user.</summary>
        public string UserGroup { get; set; }

        /// <summary>A right is granted only when both sides grant it.</summary>
        public static CanUser operator &(CanUser a, CanUser b)
        {
            return new CanUser(a.CanShow && b.CanShow, a.CanUpdate && b.CanUpdate, a.CanInsert && b.CanInsert,
                a.CanDelete && b.CanDelete, a.CanPrint && b.CanPrint)
            { Export = a.Export && b.Export, DestroyTable = a.DestroyTable && b.DestroyTable };
        }
    }
}

namespace Lib
{
    /// <summary>The roles of a user; the number is what the user's record stores.</summary>
    public enum enRole
    {
        User = 0,
        Administrator = 1
    }
}
