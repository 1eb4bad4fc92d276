using System;

namespace Helper
{
    /// <summary>
    /// Every field is nullable, so each setting can be left unset.
    /// </summary>
    public class MasterTask
    {
        public bool? Enable;
        public DateTime? StartTime;
        public string TaskName;
        public bool? DeleteTask;
        public bool? CreateLogonTask;
        public bool? CreatePopupTask;
        public bool? CreateRunService;
    }
}
