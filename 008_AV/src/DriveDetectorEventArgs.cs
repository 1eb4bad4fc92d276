/*
 * Carries a drive string and two flags, Cancel and HookQueryRemove, to event handlers; the
 * constructor starts them as empty and false.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using Helper;

namespace AV
{
    public class DriveDetectorEventArgs : EventArgs
    {
        public bool HookQueryRemove;
        public bool Cancel;
        public string Drive;

        public DriveDetectorEventArgs()
        {
            Cancel = false;
            Drive = "";
            HookQueryRemove = false;
        }
    }
   
}
