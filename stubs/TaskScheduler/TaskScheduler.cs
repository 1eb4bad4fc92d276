// Stand-in for the Windows Task Scheduler and its managed wrapper `Microsoft.Win32.TaskScheduler`
// (the served TaskScheduler package cannot run here, and these machines have no Task Scheduler host).
// Written from the project's calls (008 ToolsStartUp/popScheduler, 009 TaskTool, 005 ScheduledTasks):
// only the types and members those need. Each task is one text file in a folder, holding its name,
// enabled flag, triggers (kind, enabled, start, days), action path, arguments and working
// folder. The folder is $TASKSCHEDULER_DIR, else <LocalApplicationData>/TaskScheduler
// (~/.local/share/TaskScheduler). Nothing runs tasks on their schedule; Task.Run() starts the action.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Microsoft.Win32.TaskScheduler
{
    /// <summary>Days of the week a <see cref="WeeklyTrigger"/> fires on.</summary>
    [Flags]
    public enum DaysOfTheWeek : short
    {
        Sunday = 0x1,
        Monday = 0x2,
        Tuesday = 0x4,
        Wednesday = 0x8,
        Thursday = 0x10,
        Friday = 0x20,
        Saturday = 0x40
    }

    /// <summary>Connects to the task store (the folder of task files).</summary>
    public sealed class TaskService : IDisposable
    {
        internal static string Folder
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        public TaskService()
        {
            RootFolder = new TaskFolder();
        }

        public TaskFolder RootFolder { get; private set; }

        public TaskDefinition NewTask()
        {
            return new TaskDefinition();
        }

        /// <summary>The task of that name, or null. There is only the root folder to search.</summary>
        public Task FindTask(string name, bool searchAllFolders = true)
        {
            return RootFolder.Load(name);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The root task folder: one file per task.</summary>
    public sealed class TaskFolder
    {
        internal TaskFolder()
        {
        }

        /// <summary>A snapshot of the registered tasks.</summary>
        public List<Task> Tasks
        {
            get
            {
                return Directory.GetFiles(TaskService.Folder, "*.task").OrderBy(f => f, StringComparer.Ordinal)
                    .Select(f => Task.Read(f)).Where(t => t != null).ToList();
            }
        }

        /// <summary>Creates the task, or replaces the one of the same name.</summary>
        public Task RegisterTaskDefinition(string path, TaskDefinition definition)
        {
            var name = path.TrimStart('\\');
            if (name.Length == 0)
                throw new ArgumentException("A task needs a name.", "path");
            var task = new Task(name, definition, FileOf(name));
            task.RegisterChanges();
            return task;
        }

        public void DeleteTask(string name, bool exceptionOnNotExists = true)
        {
            var file = FileOf(name.TrimStart('\\'));
            if (File.Exists(file))
                File.Delete(file);
            else if (exceptionOnNotExists)
                throw new FileNotFoundException("The task does not exist.", name);
        }

        internal Task Load(string path)
        {
            var file = FileOf(path.TrimStart('\\'));
            return File.Exists(file) ? Task.Read(file) : null;
        }

        // Task names are case-insensitive, as on Windows; a new task's file is its escaped name.
        private static string FileOf(string name)
        {
            var dir = TaskService.Folder;
            return Directory.GetFiles(dir, "*.task").FirstOrDefault(f => string.Equals(
                       Uri.UnescapeDataString(Path.GetFileNameWithoutExtension(f)), name, StringComparison.OrdinalIgnoreCase))
                   ?? Path.Combine(dir, Uri.EscapeDataString(name) + ".task");
        }
    }

    /// <summary>A registered task. Changes to its definition are kept by RegisterChanges().</summary>
    public sealed class Task
    {
        private const string DateFormat = "yyyy-MM-ddTHH:mm:ss";
        private readonly string _file;

        internal Task(string name, TaskDefinition definition, string file)
        {
            Name = name;
            Definition = definition;
            _file = file;
        }

        public string Name { get; private set; }

        public TaskDefinition Definition { get; private set; }

        /// <summary>Setting it registers the change at once.</summary>
        public bool Enabled
        {
            get { return Definition.Settings.Enabled; }
            set
            {
                Definition.Settings.Enabled = value;
                RegisterChanges();
            }
        }

        /// <summary>The next time an enabled time-based trigger fires, or DateTime.MinValue.</summary>
        public DateTime NextRunTime
        {
            get
            {
                if (!Enabled)
                    return DateTime.MinValue;
                var now = DateTime.Now;
                var times = Definition.Triggers.Where(t => t.Enabled).Select(t => t.NextAfter(now))
                    .Where(t => t != DateTime.MinValue).ToList();
                return times.Count == 0 ? DateTime.MinValue : times.Min();
            }
        }

        /// <summary>Starts the first ExecAction now, whether or not the task is enabled.</summary>
        public void Run()
        {
            var exec = Definition.Actions.OfType<ExecAction>().FirstOrDefault();
            if (exec == null)
                return;
            var info = new ProcessStartInfo(exec.Path, exec.Arguments ?? string.Empty) { UseShellExecute = false };
            if (!string.IsNullOrEmpty(exec.WorkingDirectory))
                info.WorkingDirectory = exec.WorkingDirectory;
            Process.Start(info);
        }

        public void RegisterChanges()
        {
            var lines = new List<string>
            {
                "Name=" + Name,
                "Enabled=" + Definition.Settings.Enabled
            };
            foreach (var exec in Definition.Actions.OfType<ExecAction>())
            {
                lines.Add("Path=" + exec.Path);
                lines.Add("Arguments=" + exec.Arguments);
                lines.Add("WorkingDirectory=" + exec.WorkingDirectory);
            }
            foreach (var t in Definition.Triggers)
                lines.Add(string.Join("|", "Trigger=" + t.GetType().Name, t.Enabled.ToString(),
                    t.StartBoundary.ToString(DateFormat, CultureInfo.InvariantCulture), t.Value));
            File.WriteAllLines(_file, lines);
        }

        internal static Task Read(string file)
        {
            string name = null;
            var def = new TaskDefinition();
            ExecAction exec = null;
            foreach (var line in File.ReadAllLines(file))
            {
                var eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                var value = line.Substring(eq + 1);
                switch (line.Remove(eq))
                {
                    case "Name": name = value; break;
                    case "Enabled": def.Settings.Enabled = bool.Parse(value); break;
                    case "Path": def.Actions.Add(exec = new ExecAction(value)); break;
                    case "Arguments": exec.Arguments = value.Length == 0 ? null : value; break;
                    case "WorkingDirectory": exec.WorkingDirectory = value.Length == 0 ? null : value; break;
                    case "Trigger":
                        var f = value.Split('|');
                        var t = Trigger.Create(f[0]);
                        t.Enabled = bool.Parse(f[1]);
                        t.StartBoundary = DateTime.ParseExact(f[2], DateFormat, CultureInfo.InvariantCulture);
                        t.Value = f[3];
                        def.Triggers.Add(t);
                        break;
                }
            }
            return name == null ? null : new Task(name, def, file);
        }
    }

    public sealed class TaskDefinition
    {
        public TaskDefinition()
        {
            Triggers = new TriggerCollection();
            Actions = new ActionCollection();
            Settings = new TaskSettings();
        }

        public TriggerCollection Triggers { get; private set; }

        public ActionCollection Actions { get; private set; }

        public TaskSettings Settings { get; private set; }
    }

    public sealed class TaskSettings
    {
        private bool _enabled = true;

        public bool Enabled { get { return _enabled; } set { _enabled = value; } }
    }

    public sealed class TriggerCollection : Collection<Trigger>
    {
        public TTrigger Add<TTrigger>(TTrigger trigger) where TTrigger : Trigger
        {
            base.Add(trigger);
            return trigger;
        }
    }

    public sealed class ActionCollection : Collection<Action>
    {
        public TAction Add<TAction>(TAction action) where TAction : Action
        {
            base.Add(action);
            return action;
        }
    }

    public abstract class Action
    {
    }

    /// <summary>Starts a program with arguments in a working folder.</summary>
    public sealed class ExecAction : Action
    {
        public ExecAction(string path = null, string arguments = null, string workingDirectory = null)
        {
            Path = path;
            Arguments = arguments;
            WorkingDirectory = workingDirectory;
        }

        public string Path { get; set; }

        public string Arguments { get; set; }

        public string WorkingDirectory { get; set; }
    }

    public abstract class Trigger
    {
        private bool _enabled = true;

        public bool Enabled { get { return _enabled; } set { _enabled = value; } }

        public DateTime StartBoundary { get; set; }

        // The kind's own setting as stored in the task file (a weekly trigger's days).
        internal virtual string Value { get { return string.Empty; } set { } }

        internal static Trigger Create(string kind)
        {
            switch (kind)
            {
                case "WeeklyTrigger": return new WeeklyTrigger();
                case "TimeTrigger": return new TimeTrigger();
                case "LogonTrigger": return new LogonTrigger();
            }
            throw new FormatException("Unknown trigger kind " + kind);
        }

        /// <summary>The first firing after the given time, or DateTime.MinValue if none.</summary>
        internal virtual DateTime NextAfter(DateTime now)
        {
            // Calendar triggers fire at the start's time of day on the days they match.
            var day = StartBoundary.Date > now.Date ? StartBoundary.Date : now.Date;
            for (var i = 0; i < 400; i++, day = day.AddDays(1))
            {
                var at = day + StartBoundary.TimeOfDay;
                if (at > now && at >= StartBoundary && FiresOn(day))
                    return at;
            }
            return DateTime.MinValue;
        }

        internal virtual bool FiresOn(DateTime day)
        {
            return false;
        }
    }

    public sealed class WeeklyTrigger : Trigger
    {
        public WeeklyTrigger(DaysOfTheWeek daysOfWeek = DaysOfTheWeek.Sunday)
        {
            DaysOfWeek = daysOfWeek;
        }

        public DaysOfTheWeek DaysOfWeek { get; set; }

        internal override string Value
        {
            get { return ((short)DaysOfWeek).ToString(CultureInfo.InvariantCulture); }
            set { DaysOfWeek = (DaysOfTheWeek)short.Parse(value, CultureInfo.InvariantCulture); }
        }

        internal override bool FiresOn(DateTime day)
        {
            return (DaysOfWeek & (DaysOfTheWeek)(1 << (int)day.DayOfWeek)) != 0;
        }
    }

    /// <summary>Fires once, at StartBoundary.</summary>
    public sealed class TimeTrigger : Trigger
    {
        public TimeTrigger()
        {
        }

        public TimeTrigger(DateTime startBoundary)
        {
            StartBoundary = startBoundary;
        }

        internal override DateTime NextAfter(DateTime now)
        {
            return StartBoundary > now ? StartBoundary : DateTime.MinValue;
        }
    }

    /// <summary>Fires when a user logs on; it has no next run time.</summary>
    public sealed class LogonTrigger : Trigger
    {
        internal override DateTime NextAfter(DateTime now)
        {
            return DateTime.MinValue;
        }
    }
}
