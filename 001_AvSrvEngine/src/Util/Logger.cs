/*
 * Gives the program one static, shared Log. Open creates it, and each Write, Close and LogText
 * call is forwarded to it only while it is open, so calls made before Open or after Close are
 * dropped.
 */
using System;
using System.Runtime.CompilerServices;

namespace AvSrvEngine.Util
{
    public static class Logger
    {

        private static Log _log;
        public static void Open(string logFilePath, bool consoleOutput = false)
        {
            // Replaces any earlier Log reference, so later writes go to the new file.
            _log = new Log(logFilePath, consoleOutput);
        }


        public static void Write(Exception ex)
        {
            if (!IsOpen) return;
            // Each call also locks the Log instance itself, in addition to Log's own static lock.
            lock (_log)
            {
                _log.Write(ex.ToString(), false);
            }
        }

        public static void Write(string message, string[] args, bool noTimeStamp = false)
        {
            if (!IsOpen) return;
            lock (_log)
            {
                _log.Write(message, args, noTimeStamp);
            }
        }

        public static void Write(string text, bool noTimeStamp = false)
        {
            if (!IsOpen) return;
            lock (_log)
            {
                _log.Write(text, noTimeStamp);
            }
        }

        public static void Write(string message, string description)
        {
            if (!IsOpen) return;
            lock (_log)
            {
                _log.Write(message, description);
            }
        }

        public static void Write(string file, int line, string text, string exceptionMessage = null)
        {
            if (!IsOpen)
            {
                return;
            }
            lock(_log){
                _log.Write(file, line, text, exceptionMessage);
            }
        }
        
        public static void Close()
        {
            if (!IsOpen) return;
            lock (_log)
            {
                _log.Close();
            }
        }

        /// <summary>
        /// False until Open succeeds in writing the session header.
        /// </summary>
        public static bool IsOpen { get { return _log != null && _log.IsOpen; } }

        public static string LogText 
        {
            get
            {
                // Returns an empty string when the log is closed, where Log.LogText itself would
                // return null.
                if(!IsOpen) return string.Empty;

                return _log.LogText;
            } 
        }


    }
}
