/*
 * Holds fixed names and numeric settings shared across the program, several of them durations in
 * milliseconds.
 */
namespace BraraTix
{
    public static class Constants
    {
        public const string WINDOW_CAPTION = "Validador AlvitixGroup";
        public const string APP_NAME = "BraraTix";
        public const string APP_FILENAME = "BraraTix.exe";
        public const string LOG_FILENAME = "BraraTix.log";
        public const string REGKEY_WINDOWSRUN = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public const int MAX_GARBAGECOLLECTOR = 50;
        public const int THREAD_SLEEP = 500;
        /// <summary>
        /// 24 × 3600 × 1000 = 86,400,000 ms, which is one day.
        /// </summary>
        public const int TIMER_CHECK = 24 * 3600 * 1000;
        public const int MAX_LOGLINES = 501;
        /// <summary>
        /// 5 × 60 × 1000 = 300,000 ms, which is five minutes.
        /// </summary>
        public const int HTTP_TIMEOUT = 5 * 60 * 1000;
    }
}
