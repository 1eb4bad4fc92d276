/*
 * Declares the contract that Updater implements, a progress callback signature, and two cdecl
 * entry points into the native avupdate.dll, one to run or check an update and one to register
 * that callback.
 */
using System;
using System.Runtime.InteropServices;

namespace AvUpdate
{
    public interface IUpdater
    {
        event System.EventHandler<UpdateFinishedEventArgs> UpdateFinished;
        event System.EventHandler<UpdateProgressEventArgs> UpdateProgress;
        DateTime LastUpdateTime { get; }
        AvSrvEngine.UpdateResult UpdateDatabase(bool force);
        bool IsUpdateAvailable();
        void UpdateDatabaseAsync(bool force);
    }

    /// <summary>
    /// The native library calls this with a file name and percent done; a delegate passed to native
    /// code must stay referenced on the managed side, or the garbage collector may free it while
    /// native code still holds it.
    /// </summary>
    public delegate int ProgressDelegate(string fileName, int percent);
    
    static class NativeMethods
    {
        #region DLL import
        /// <summary>
        /// checkOnly is passed as an int flag and the int result is returned unchanged.
        /// </summary>
        [DllImport("avupdate.dll", EntryPoint = "update", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Update(int checkOnly);
        
        [DllImport("avupdate.dll", EntryPoint="set_callback", CallingConvention=CallingConvention.Cdecl)]
        public static extern void SetCallback(ProgressDelegate pd);
        #endregion    
    }
}
