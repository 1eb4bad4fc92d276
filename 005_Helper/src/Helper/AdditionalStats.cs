using System;
using System.IO;
using System.Net;
using System.Text;
using Setup;

namespace Helper
{
    /// <summary>
    /// Statistics posted to the label's BugReportLink, e.g. a crash report.
    /// </summary>
    public class AdditionalStats
    {
        public enum WhatStats
        {
            Crash
        }

        private readonly WhatStats _what;
        private readonly bool _isRegistered;
        private readonly string _text;
        private readonly string _id;

        public AdditionalStats(WhatStats what, bool isRegistered, string text, string id)
        {
            _what = what;
            _isRegistered = isRegistered;
            _text = text;
            _id = id;
        }

        /// <summary>
        /// Posts the statistics; a failed post is tried once more, then only logged.
        /// </summary>
        public void Send(bool secondTry)
        {
            var body = string.Format("stats={0}&LabelId={1}&Registered={2}&Id={3}&AppVer={4}&MachineId={5}&Text={6}",
                _what, LabelSetup.LabelId, _isRegistered ? 1 : 0, WebUtility.UrlEncode(_id ?? string.Empty),
                Helper.ApplicationVersion, FingerPrint.MachineId, WebUtility.UrlEncode(_text ?? string.Empty));
            var bytes = Encoding.UTF8.GetBytes(body);
            try
            {
                var request = WebRequest.Create(LabelSetup.BugReportLink);
                request.Method = "POST";
                request.Timeout = 10000;
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                using (request.GetResponse())
                {
                }
            }
            catch (Exception ex)
            {
                if (!secondTry)
                {
                    Send(true);
                    return;
                }
                Logger.AppendLine(ex.Message, "AdditionalStats.Send", true);
            }
        }
    }
}
