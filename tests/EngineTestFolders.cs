using System;
using System.IO;
using Xunit;

// The engine keeps its state in static members: its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Points Installation.AppData (SHIELD_APPDATA) at a fresh temp folder before the engine reads it.
    /// </summary>
    static class EngineTestFolders
    {
        public static readonly string AppData = NewFolder();

        static EngineTestFolders()
        {
            Environment.SetEnvironmentVariable("SHIELD_APPDATA", AppData);
        }

        public static string NewFolder()
        {
            var path = Path.Combine(Path.GetTempPath(), "shield-" + Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
