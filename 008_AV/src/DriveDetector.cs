using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AV
{
    /// <summary>
    /// Listens on a window for WM_DEVICECHANGE and raises DeviceArrived with the root ("E:\") of
    /// each volume that appears. Windows only: the message never reaches a Mono/X11 window.
    /// </summary>
    public class DriveDetector : NativeWindow
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVTYP_VOLUME = 0x00000002;

        public event EventHandler<DriveDetectorEventArgs> DeviceArrived;

        public DriveDetector(Control control)
        {
            if (control.IsHandleCreated)
                AssignHandle(control.Handle);
            control.HandleCreated += (s, e) => AssignHandle(control.Handle);
            control.HandleDestroyed += (s, e) => ReleaseHandle();
        }

        protected override void WndProc(ref Message m)
        {
            // DEV_BROADCAST_VOLUME: size, device type, reserved, unit mask (bit 0 = A:), flags.
            if (m.Msg == WM_DEVICECHANGE && m.WParam.ToInt32() == DBT_DEVICEARRIVAL && m.LParam != IntPtr.Zero
                && Marshal.ReadInt32(m.LParam, 4) == DBT_DEVTYP_VOLUME && DeviceArrived != null)
            {
                int mask = Marshal.ReadInt32(m.LParam, 12);
                for (int i = 0; i < 26; i++)
                {
                    if ((mask & (1 << i)) != 0)
                        DeviceArrived(this, new DriveDetectorEventArgs { Drive = (char)('A' + i) + ":\\" });
                }
            }
            base.WndProc(ref m);
        }
    }
}
