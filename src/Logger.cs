using System;
using System.Collections.Generic;
using System.IO;

namespace BraraTix
{
    /// <summary>
    /// Writes timestamped lines to Constants.LOG_FILENAME in the program's folder, keeping only the
    /// last Constants.MAX_LOGLINES lines; the lock makes it safe to call from several threads.
    /// </summary>
    public static class Logger
    {
        private static readonly object _lock = new object();
        private static readonly string _fileLog = Utils.AddSlash(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)) + Constants.LOG_FILENAME;

        public static void Log(string msg)
        {
            lock (_lock)
            {
                try
                {
                    List<string> lines = new List<string>();
                    if (File.Exists(_fileLog)) lines.AddRange(File.ReadAllLines(_fileLog));
                    lines.Add(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}", DateTime.Now, msg));
                    if (lines.Count > Constants.MAX_LOGLINES) lines.RemoveRange(0, lines.Count - Constants.MAX_LOGLINES);
                    File.WriteAllLines(_fileLog, lines);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
