using System;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps native directory enumeration. Every handle from FindFirstFile has to be released with
/// FindClose.
/// </summary>
internal static class FileFinderNative
{
    [DllImport("kernel32", EntryPoint = "FindFirstFile", CharSet = CharSet.Unicode)]
    public static extern IntPtr FindFirstFile(string fileName, out FindData findData);

    [DllImport("kernel32", EntryPoint = "FindNextFile", CharSet = CharSet.Unicode)]
    public static extern bool FindNextFile(IntPtr findHandle, out FindData findData);

    [DllImport("kernel32.dll", EntryPoint = "FindClose", SetLastError = true)]
    public static extern bool FindClose(IntPtr findHandle);

    /// <summary>
    /// Field order and sizes must match WIN32_FIND_DATAW, or the marshaled data is misread.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct FindData
    {
        public FileAttributes Attributes;
        public FileTime CreationTime;
        public FileTime LastAccessTime;
        public FileTime LastWriteTime;
        /// <summary>
        /// The size is (SizeHigh &lt;&lt; 32) | SizeLow; SizeHigh 1 with SizeLow 0 gives
        /// 4,294,967,296 bytes.
        /// </summary>
        public uint SizeHigh;
        public uint SizeLow;
        public uint Reserved0;
        public uint Reserved1;
        /// <summary>
        /// 260 is MAX_PATH; 14 holds the short 8.3 name.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string FileName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        public string AlternateFileName;
    }

    public struct FileTime
    {
        public uint LowDateTime;
        public uint HighDateTime;
    }
}
