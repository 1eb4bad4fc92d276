using System;
using System.Collections.Generic;
using AvSrvEngine;

namespace Helper
{
    public partial class ScanType
    {
        /// <summary>
        /// Fills Folders for the scan type. A custom scan reads the list of the given schedule, or
        /// the Scan page's list when scheduler is Guid.Empty.
        /// </summary>
        public ScanType(ScanTypes type, Guid scheduler = default(Guid))
        {
            this._folders = new List<string>();
            this.Init(type, scheduler);
        }
    }
}
