/*
 * Finds the update server and drives the external updater.exe that sits next to the application.
 * UpdateAvailable posts the label id to the back office, appends a label suffix to the returned
 * address, stores the normalized URL in Global.UpdateServerUrl and runs the updater in check-only
 * mode. Update later reads that stored URL, so it does nothing until a successful UpdateAvailable
 * call has set it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Setup;
using Helper;

namespace AV
{
    public static class LocalSettings
    {
        public static bool Regged
        {
            get
            {
                return false;
            }
        }
        public static bool UpdateAvailable()
        {
            _updaterModulePath = Path.Combine(Application.StartupPath, "updater.exe");

            try
            {
                // A null or empty reply, which covers both failed attempts in UpdateServerUrl,
                // ends the check with no update.
                string url = UpdateServerUrl(false);
                if (String.IsNullOrEmpty(url))
                    return false;
                if (!url.EndsWith("/"))
                    url += "/";
                url += LabelSetup.UpdateServerSuffix();
                string updateUrl = CommandLineUrl(url);
                if (updateUrl == null)
                    return false;
                Global.UpdateServerUrl = updateUrl;
                Process updateProcess = Process.Start(_updaterModulePath, String.Format("/justcheck -url {0}", Global.UpdateServerUrl));
                updateProcess.WaitForExit();
                string exitCode = updateProcess.ExitCode.ToString();
                updateProcess.Close();
                // Only exit code 0 from "/justcheck" counts as an available update. Any exception,
                // including a missing updater.exe, also gives false.
                return (exitCode == "0");
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string _updaterModulePath;

        public static void Update(string option, bool waitForExit)
        {
            if (String.IsNullOrEmpty(Global.UpdateServerUrl))
                return;
            string updateUrl = CommandLineUrl(Global.UpdateServerUrl);
            if (updateUrl == null)
                return;
            _updaterModulePath = Path.Combine(Application.StartupPath, "updater.exe");
            string Args = String.Format("{0} -url {1}", option, updateUrl);
            // With an empty option the updater starts with no arguments at all, so the URL is not
            // passed either.
            Process updateProcess = String.IsNullOrEmpty(option) ? Process.Start(_updaterModulePath) : Process.Start(_updaterModulePath, Args);

            // When waitForExit is true the caller blocks until the updater finishes. Close only
            // releases the process handle and does not stop the updater.
            if (waitForExit)
                updateProcess.WaitForExit();
            updateProcess.Close();
        }

        /// <summary>
        /// Returns null for empty or relative input. Otherwise it returns the Uri's escaped
        /// absolute form, so a space in the path becomes %20 before it goes on the command line.
        /// </summary>
        private static string CommandLineUrl(string url)
        {
            Uri uri;
            if (String.IsNullOrEmpty(url) || !Uri.TryCreate(url, UriKind.Absolute, out uri))
                return null;
            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Returns the raw response body as the server address, without trimming it. On any failure
        /// it retries exactly once by calling itself with secondTime set, then returns null.
        /// </summary>
        private static string UpdateServerUrl(bool secondTime)
        {
            var request = WebRequest.Create(LabelSetup.BackofficeLink);

            var postData = String.Format("labelid={0}&updateserverlink=1", LabelSetup.LabelId);
            var data = Encoding.UTF8.GetBytes(postData);

            request.Method = "POST";
            // The timeout is 10000 ms, so one attempt waits 10 seconds at most.
            request.Timeout = 10000;
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = data.Length;

            Stream stream;

            try
            {
                stream = request.GetRequestStream();
                stream.Write(data, 0, data.Length);

                using (WebResponse response = request.GetResponse())
                {
                    using (stream = response.GetResponseStream())
                    using (StreamReader sr = new StreamReader(stream))
                        return sr.ReadToEnd();
                }
             }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                if (!secondTime)
                    return UpdateServerUrl(true);
            }
            return null;
        }
    }
}
