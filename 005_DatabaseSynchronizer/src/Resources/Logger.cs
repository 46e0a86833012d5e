/*
 * The log of the synchronizer's data tier: each line goes to the trace listeners with the time.
 */
using System;
using System.Diagnostics;

namespace Resources
{
    internal static class Logger
    {
        internal static void Log(string Text)
        {
            Trace.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Text);
        }
    }
}
