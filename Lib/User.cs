/*
 * The user's choice of whose records a list shows (sent as @xUserSelect): the logged-in user.
 */
namespace Lib
{
    public static class User
    {
        public static int xUserSelect
        {
            get { return Util.xCurUser_; }
        }
    }
}
