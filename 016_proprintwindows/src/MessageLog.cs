using System;
using System.IO;

namespace proprint_windows
{
    // Appends time-stamped lines to proprint.log beside the program.
    public static class MessageLog
    {
        private static readonly string logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "proprint.log");
        private static readonly object sync = new object();

        public static void WriteLog(string message)
        {
            // The lock orders writers within this process only. The stamp is local time, with no
            // zone.
            lock (sync)
            {
                File.AppendAllText(logPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }
    }
}
