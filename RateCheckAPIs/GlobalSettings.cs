namespace RateCheckAPIs
{
    public class GlobalSettings
    {
        protected internal static readonly GlobalSettings DefaultSettings = new GlobalSettings();

        /// <summary>
        /// Mutable statics; callers may reassign the log path at run time.
        /// </summary>
        public static string apiLogPath = @"E:\AutoTradeLog\NamboJa\apiLog.txt";
        public static string cryptKey = @"CRYPT_KEY_PLACEHOLDER";
        /// <summary>
        /// Base URL of a stand-in server that GetAPICore sends every request to; empty: the real
        /// hosts.
        /// </summary>
        public static string apiBaseUrl = System.Environment.GetEnvironmentVariable("RATECHECKAPIS_BASE_URL") ?? "";
    }
}
