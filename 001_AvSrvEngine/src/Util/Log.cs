/*
 * Appends text entries to one log file in UTF-8, optionally echoing each entry to the console, and
 * rotates the file once it grows past MaxLogSize. The constructor writes a session header and
 * marks the log open only if that write succeeds. Every Write overload returns at once while the
 * log is not open, and Close appends a footer and marks it closed. Each entry is built in the
 * shared _buffer under the static Sync lock, written to the file, and its length added to
 * _logSize, which decides when SplitLog copies the file to a numbered sibling and empties it.
 * Write failures are reported only to the console, and only when console output is on.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;

namespace AvSrvEngine.Util
{
    public class Log : IDisposable
    {
        #region Nested classes

        private const int MaxLogSize = 1048576;

        #endregion

        #region Fields

        /// <summary>
        /// Reused by every entry: each write sets Length to 0 before building, so only one entry
        /// can be built at a time, which is why writes take the lock.
        /// </summary>
        private readonly StringBuilder _buffer = new StringBuilder(1024);

        /// <summary>
        /// Static, so all Log instances share one lock, and writes to different files are also
        /// serialized.
        /// </summary>
        private static object Sync = new object();

        private string _logFile;
        private bool _isConsole;
        private int _logSize;

        #endregion

        #region Constructors

        public Log(string logFilePath, bool consoleOutput = false)
        {
            _buffer.Length = 0;
            _buffer.AppendLine("===============================================================================================");
            _buffer.AppendFormat("[{0}] Logging session started: {1}", DateTime.Now, logFilePath);
            _buffer.AppendLine();
            _buffer.AppendLine("_______________________________________________________________________________________________");

            _logFile = logFilePath;
            _isConsole = consoleOutput;
            if (_isConsole)
            {
                Console.Write(_buffer);
            }
            var fileInfo = new FileInfo(_logFile);
            _logSize = fileInfo.Exists ? (int) fileInfo.Length : 0;
            // Rotates before the header is appended, so an existing file already over the limit is
            // archived and the new session starts in an empty file.
            if (File.Exists(logFilePath))
            {
                SplitLog(MaxLogSize);
            }

            try
            {
                File.AppendAllText(_logFile, _buffer.ToString(), Encoding.UTF8);
                // IsOpen stays false if the header cannot be appended, which silences every later
                // Write.
                IsOpen = true;
            }
            catch (Exception ex)
            {
                if (_isConsole)
                {
                    Console.WriteLine("Writting to log failed: {0}", ex.Message);
                }
            }
        }
        ~Log()
        {
            // Writes the footer if the object is collected without Close or Dispose having run;
            // Dispose suppresses this path.
            if (IsOpen)
            {
                Close();
            }
        }
        #endregion

        #region Public methods

        public bool IsOpen { get; private set; }

        public string LogText
        {
            get
            {
                string text;
                try
                {
                    // Returns null when the log is closed; on a read error it returns a message
                    // containing the exception text instead of throwing.
                    if (!IsOpen) return null;
                    lock (this)
                    {
                        text = File.ReadAllText(_logFile);
                    }
                }
                catch (Exception ex)
                {
                    text = "Log text can't be retrieved. Exception occured while reading log file: " + _logFile + "; " + ex;
                }
                return text;
            }
        }

        public void Close()
        {
            // The footer goes only to the file, with no console echo and no change to _logSize.
            string footer = "_______________________________________________________________________________________________\r\nClosed session for: " + _logFile + "\r\n===============================================================================================";

            try
            {
                File.AppendAllText(_logFile, footer);
                // If the append fails, the exception is swallowed and IsOpen stays true, so the
                // log keeps accepting entries.
                IsOpen = false;
            }
            catch
            {
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Logging methods

        public void Write(Exception ex)
        {
            Write(ex.ToString(), false);
        }

        public void Write(string message, string[] args, bool noTimeStamp = false)
        {
            if (!IsOpen) return;
            // The line is built from args alone: "Started with params: " followed by the args
            // separated by ", ", or "None" when args is empty. For example, {"-a","-b"} gives
            // "Started with params: -a, -b".
            var builder = new StringBuilder("Started with params: ");
            foreach (string arg in args)
            {
                builder.Append(arg);
                builder.Append(", ");
            }

            if (args.Length > 0)
            {
                // TrimEnd like botchery
                builder.Length -= 2;
            }
            else
            {
                builder.Append("None");
            }

            Write(builder.ToString(), noTimeStamp);
        }

        public void Write(string text, bool noTimeStamp = false)
        {
            lock (Sync)
            {
                if (!IsOpen) return;

                _buffer.Length = 0;
                if (noTimeStamp)
                {
                    _buffer.AppendLine(text);
                }
                else
                {
                    _buffer.AppendFormat("[{0}] {1}{2}", DateTime.Now, text, Environment.NewLine);
                }

                if (_isConsole)
                {
                    Console.Write(_buffer);
                }
                try
                {
                    File.AppendAllText(_logFile, _buffer.ToString(), Encoding.UTF8);
                    // Adds the character count rather than the encoded byte count; under UTF-8 the
                    // two agree for ASCII text. The starting value is the file's byte length.
                    _logSize += _buffer.Length;
                    if (_logSize > MaxLogSize)
                    {
                        // Rotation happens after the entry is written, so the entry that crosses
                        // the limit ends up in the archived copy.
                        SplitLog(MaxLogSize);
                    }
                }
                catch (Exception ex)
                {
                    if (_isConsole)
                    {
                        Console.WriteLine("Writting to log failed: {0}", ex.Message);
                    }
                }
            }
        }

        public void Write(string message, string description)
        {
            lock (Sync)
            {
                if (!IsOpen) return;
                _buffer.Length = 0;

                // Produces "[time] message: ", then the description on its own tab-indented line,
                // then a dashed separator.
                _buffer.AppendFormat("[{0}] {1}: {2}", DateTime.Now, message, Environment.NewLine);
                _buffer.AppendFormat("\t{0}{1}", description, Environment.NewLine);
                _buffer.AppendLine("   -------------------------------");

                if (_isConsole)
                {
                    Console.Write(_buffer);
                }
                try
                {
                    File.AppendAllText(_logFile, _buffer.ToString(), Encoding.UTF8);
                    _logSize += _buffer.Length;
                    if (_logSize > MaxLogSize)
                    {
                        SplitLog(MaxLogSize);
                    }
                }
                catch (Exception ex)
                {
                    if (_isConsole)
                    {
                        Console.WriteLine("Writting to log failed: {0}", ex.Message);
                    }
                }
            }
        }

        public void Write(string file, int line, string text, string exceptionMessage = null)
        {
            lock (Sync)
            {
                if (!IsOpen) return;
                _buffer.Length = 0;

                _buffer.AppendFormat("[{0}] {1} at line {2}: {3}{4}", DateTime.Now, file, line, text, Environment.NewLine);

                if (exceptionMessage != null)
                {
                    _buffer.AppendLine("   ------ Exception message ------");
                    _buffer.AppendFormat("\t{0}{1}", exceptionMessage, Environment.NewLine);
                    _buffer.AppendLine("   -------------------------------");
                }

                if (_isConsole)
                {
                    Console.Write(_buffer);
                }
                try
                {
                    File.AppendAllText(_logFile, _buffer.ToString(), Encoding.UTF8);
                    _logSize += _buffer.Length;
                    if (_logSize > MaxLogSize)
                    {
                        SplitLog(MaxLogSize);
                    }
                }
                catch (Exception ex)
                {
                    if (_isConsole)
                    {
                        Console.WriteLine("Writting to log failed: {0}", ex.Message);
                    }
                }
            }
        }
        #endregion

        #region Utility methods

        /// <summary>
        /// Finds the highest number among files in the log's folder whose names start with the
        /// log's base name, reading the digits just before the last dot. It then copies the log to
        /// the next number and empties the original. For example, with "engine.log", "engine1.log"
        /// and "engine3.log" present, the numbers read are 0, 1 and 3, so the log is copied to
        /// "engine4.log". Any exception is swallowed; _logSize then stays above the limit, and the
        /// next write tries again.
        /// </summary>
        private void SplitLog(int size)
        {
            try
            {
                if (_logSize > size)
                {
                    string nameBase = Path.GetFileNameWithoutExtension(_logFile);
                    string ext = Path.GetExtension(_logFile);

                    int cur = 0;
                    foreach (string file in Directory.GetFiles(Path.GetDirectoryName(_logFile), nameBase + "*"))
                    {
                        int j = file.LastIndexOf('.') - 1;
                        // Walks left over the digits before the extension. For "engine.log" there
                        // are none, so numstr becomes empty after ".log" is removed, and TryParse
                        // leaves num at 0.
                        for (; char.IsNumber(file[j]); j--);
                        string numstr = file.Substring(j + 1);
                        numstr = numstr.Remove(numstr.IndexOf('.'));
                        int num = 0;
                        int.TryParse(numstr, out num);
                        if (cur < num)
                        {
                            cur = num;
                        }
                    }
                    cur++;

                    string newlog = Path.GetDirectoryName(_logFile) + "\\" + nameBase + cur + ext;
                    File.Copy(_logFile, newlog, true);
                    File.WriteAllText(_logFile, string.Empty);   // clean
                    _logSize = 0;  // cleaned                          
                }
            }
            catch { }
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
        }
        #endregion
    }
}
