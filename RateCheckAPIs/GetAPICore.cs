using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace RateCheckAPIs
{
    /// <summary>
    /// Sends the GET requests of every exchange class and returns the body as text, also for an
    /// error status. A failure of the request itself is thrown to the caller.
    /// </summary>
    public class GetAPICore
    {
        /// <summary>
        /// Execution log file; an empty string writes no log.
        /// </summary>
        public static string exeLogPath = "";

        private static readonly HttpClient httpClient = new HttpClient();

        /// <summary>
        /// The request runs to its end before this returns, so the task is already complete: the
        /// callers block on Result on the UI thread, where a later continuation would never run.
        /// </summary>
        public Task<string> SendGetAsync(string uri)
        {
            // With apiBaseUrl set, https://host/path?query is sent as apiBaseUrl/host/path?query.
            if (!string.IsNullOrEmpty(GlobalSettings.apiBaseUrl))
            {
                uri = GlobalSettings.apiBaseUrl.TrimEnd('/') + "/" + uri.Substring(uri.IndexOf("://") + 3);
            }

            try
            {
                var response = Task.Run(() => httpClient.GetAsync(uri)).GetAwaiter().GetResult();
                var body = Task.Run(() => response.Content.ReadAsStringAsync()).GetAwaiter().GetResult();
                WriteExeLog(uri + " " + (int)response.StatusCode);
                return Task.FromResult(body);
            }
            catch (Exception ex)
            {
                WriteExeLog(uri + " " + ex.Message);
                throw;
            }
        }

        private static void WriteExeLog(string str)
        {
            if (!string.IsNullOrEmpty(exeLogPath))
            {
                AltObject.txtFileOut(exeLogPath, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + str);
            }
        }
    }
}
