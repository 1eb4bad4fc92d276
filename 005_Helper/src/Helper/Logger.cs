/*
 * Writes timestamped, column-aligned lines to Log.txt under Helper.AppData, returns the whole log
 * as text, and returns the last lines of LogStack.txt. OpenLog first deletes .xeStack files in
 * that folder not written for over 30 days. It then either appends an [END] marker or, once the
 * log passes 1 MiB, copies it to the next numbered file and empties it. Failures during writing
 * and housekeeping are swallowed, so none of these calls throws to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Helper
{
    public static class Logger
    {
        private static string Breakline = "--------------------------------------------------------------";
        /// <summary>
        /// Rebuilt from Helper.AppData on every access.
        /// </summary>
        private static string LogFile { get { return Path.Combine(Helper.AppData, "Log.txt"); } }

        private static string StackFile { get { return Path.Combine(Helper.AppData, "LogStack.txt"); } }

        public static string LogText
        {
            get
            {
                string log = string.Empty;
                if (File.Exists(LogFile))
                {
                    using (TextReader file = new StreamReader(LogFile))
                    {
                        log = file.ReadToEnd();
                    }
                }

                return log;
            }

        }

        public static string GetLastLogLines(int numOfLines)
        {
            // If the stack file is missing, this single empty entry makes the result one bare
            // newline.
            List<string> lines = new List<string>() { string.Empty };
            if (File.Exists(StackFile))
            {
                lines = File.ReadLines(StackFile).Reverse().Take(numOfLines).ToList();
                lines.Reverse();
            }

            StringBuilder sbLines = new StringBuilder();
            foreach (var line in lines)
            {
                sbLines.AppendLine(line);
            }

            return sbLines.ToString();
        }


        public static void AppendLine(string line, string method = "", bool isException = false)
        {

            try
            {
                using (StreamWriter file = new StreamWriter(LogFile, true))
                {
                    // Left-aligned columns pad the date to 10, the time to 8, the method to 45 and
                    // the text to 260 characters; exceptions add an ERROR banner at the end.
                    file.WriteLine("{0,-10} {1,-8} {2,-45} {3,-260} {4}", new object[5]
                    {
                        DateTime.Now.ToShortDateString(),
                        DateTime.Now.ToLongTimeString(),
                        method,
                        line,
                        (isException ? (Breakline + "ERROR" + Breakline) : string.Empty)
                    });
                }
            }
            catch { }
        }


        public static void OpenLog()
        {
            try
            {
                string[] files;
                files = Directory.GetFiles(Helper.AppData, "*.xeStack");

                string file;
                TimeSpan interval;
                for (int i = 0; i < files.Length; i++)
                {
                    file = files[i];
                    interval = DateTime.Now - File.GetLastWriteTime(file);
                    // Age is measured from the last write time, not the creation time.
                    if (interval.TotalDays > 30)
                    {
                        File.Delete(file);
                    }
                }
            }
            catch { }

            try
            {
                FileInfo logFile = new FileInfo(LogFile);
                if (!logFile.Exists)
                {
                    File.WriteAllText(LogFile, "[START] " + DateTime.Now.ToLongDateString() + Environment.NewLine);
                }

                // At or under 1,048,576 bytes no rotation happens.
                if (logFile.Length <= 1024 * 1024)
                {
                    File.AppendAllText(LogFile, "[END]" + Environment.NewLine);
                    return;
                }

                var prefix = Path.GetFileNameWithoutExtension(LogFile);
                var extension = Path.GetExtension(LogFile);
                var lastNumber = 0;
                foreach (var file in Directory.GetFiles(Path.GetDirectoryName(LogFile), prefix + "*" + extension))
                {
                    // Walks back over the digits before the extension, so "Log3.txt" yields "3"
                    // and plain "Log.txt" yields an empty string that parses to 0.
                    var index = file.LastIndexOf('.') - 1;
                    while (char.IsNumber(file[index]))
                    {
                        index--;
                    }

                    var val = file.Substring(index + 1);

                    val = val.Remove(val.IndexOf('.'));

                    int number;
                    int.TryParse(val, out number);
                    if (lastNumber < number)
                        lastNumber = number;
                }

                // One past the highest number found, so an existing Log2.txt gives Log3.txt.
                lastNumber++;

                var itembackupFile = Path.GetDirectoryName(LogFile) + @"\" + prefix + lastNumber + extension;
                File.Copy(LogFile, itembackupFile, true);

                // Emptied only after the copy succeeds, because a failed copy jumps to the catch
                // first.
                File.WriteAllText(LogFile, string.Empty);
            }
            catch
            {

            }

        }



    }
}
