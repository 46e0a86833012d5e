/*
 * Small constants the forms share. dot stands for "no key given": a form opened with keys made of
 * dots opens on no particular record.
 */
namespace Lib
{
    public static class cls
    {
        public const string dot = ".";
    }
}
