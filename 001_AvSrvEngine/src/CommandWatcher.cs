using System;
using System.IO;
using System.Threading;
using Setup;

namespace AvSrvEngine
{
    /// <summary>
    /// Commands passed between processes as a file in AppData: "command" for the engine service
    /// (the update service writes "reload_engine" there), "command.gui" for the user interface (a
    /// second start of it passes its arguments with CreateCommand). The watcher reads the file,
    /// deletes it and hands its text to the action; keep a reference to it while it should watch.
    /// </summary>
    public class CommandWatcher
    {
        private static readonly object Sync = new object();
        private readonly Action<string> _action;
        private readonly string _path;
        private readonly Timer _timer;

        public CommandWatcher(Action<string> action, bool isService)
        {
            _action = action;
            _path = CommandPath(isService);
            _timer = new Timer(state => Check(), null, 0, 500);
        }

        /// <summary>
        /// Sends a command to the running user interface.
        /// </summary>
        public static void CreateCommand(string text)
        {
            var path = CommandPath(false);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        private static string CommandPath(bool isService)
        {
            return Path.Combine(Installation.AppData, isService ? "command" : "command.gui");
        }

        private void Check()
        {
            string text;
            lock (Sync)
            {
                try
                {
                    if (!File.Exists(_path)) return;
                    // An empty file may still be being written: it is read on a later turn.
                    text = File.ReadAllText(_path).Trim();
                    if (text.Length == 0) return;
                    File.Delete(_path);
                }
                catch (IOException)
                {
                    return;
                }
            }
            try
            {
                _action(text);
            }
            catch
            {
                // A command that fails is dropped; the watcher goes on with the next one.
            }
        }
    }
}
