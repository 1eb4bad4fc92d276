// Stand-in for the binding to the native scanning engine (namespace AvRunner, outside code that is
// not in the repository). It hands on to Debian's libclamav12 through P/Invoke: LoadDatabase loads
// and compiles the signature files of a folder (cl_load, cl_engine_compile), ScanFile scans one file
// (cl_scanfile), and the settings map onto the engine's fields. Only the members the engine calls.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace AvRunner
{
    public interface IAvEngine : IDisposable
    {
        void LoadDatabase(string folder, LoadOptions options);
        ScanResult ScanFile(string path, ScanOptions options, out string virusName);
        uint DatabaseVersion { get; }
        string TempDir { get; set; }
        int KeepTempFiles { get; set; }
        ulong MaxFileSize { get; set; }
    }

    /// <summary>
    /// One libclamav engine. It loads one signature folder; a new database takes a new AvEngine.
    /// </summary>
    public class AvEngine : IAvEngine
    {
        // cl_engine_field values
        const int MaxFileSizeField = 1, DbVersionField = 8, TempDirField = 13, KeepTempField = 14;

        IntPtr _engine;

        static AvEngine()
        {
            Check(NativeMethods.cl_init(0));
        }

        public AvEngine()
        {
            _engine = NativeMethods.cl_engine_new();
            if (_engine == IntPtr.Zero)
                throw new EngineException((EngineError)20, "cl_engine_new failed");
        }

        public void LoadDatabase(string folder, LoadOptions options)
        {
            if (!Directory.Exists(folder))
                throw new EngineException(EngineError.DatabaseFileNotFound, "Database folder not found: " + folder);
            uint signatures = 0;
            Check(NativeMethods.cl_load(folder, _engine, ref signatures, (uint)(options & ~LoadOptions.LoadSwf)));
            if (signatures == 0)
                throw new EngineException(EngineError.DatabaseFileNotFound, "No signatures in " + folder);
            Check(NativeMethods.cl_engine_compile(_engine));
        }

        public ScanResult ScanFile(string path, ScanOptions options, out string virusName)
        {
            IntPtr name;
            UIntPtr scanned;
            var native = ToNative(options);
            var ret = NativeMethods.cl_scanfile(path, out name, out scanned, _engine, ref native);
            virusName = string.Empty;
            if (ret == (int)ScanResult.Infected)
            {
                virusName = Marshal.PtrToStringAnsi(name);
                return ScanResult.Infected;
            }
            Check(ret);
            return ScanResult.Clean;
        }

        public uint DatabaseVersion
        {
            get { int err; return (uint)NativeMethods.cl_engine_get_num(_engine, DbVersionField, out err); }
        }

        public string TempDir
        {
            get { int err; return Marshal.PtrToStringAnsi(NativeMethods.cl_engine_get_str(_engine, TempDirField, out err)); }
            set { Check(NativeMethods.cl_engine_set_str(_engine, TempDirField, value)); }
        }

        public int KeepTempFiles
        {
            get { int err; return (int)NativeMethods.cl_engine_get_num(_engine, KeepTempField, out err); }
            set { Check(NativeMethods.cl_engine_set_num(_engine, KeepTempField, value)); }
        }

        public ulong MaxFileSize
        {
            get { int err; return (ulong)NativeMethods.cl_engine_get_num(_engine, MaxFileSizeField, out err); }
            set { Check(NativeMethods.cl_engine_set_num(_engine, MaxFileSizeField, (long)value)); }
        }

        public void Dispose()
        {
            if (_engine == IntPtr.Zero) return;
            NativeMethods.cl_engine_free(_engine);
            _engine = IntPtr.Zero;
        }

        static void Check(int ret)
        {
            if (ret != 0)
                throw new EngineException((EngineError)ret, Marshal.PtrToStringAnsi(NativeMethods.cl_strerror(ret)));
        }

        /// <summary>
        /// Spreads the single-word CL_SCAN_* flags over libclamav12's five option words.
        /// </summary>
        static NativeMethods.cl_scan_options ToNative(ScanOptions o)
        {
            var n = new NativeMethods.cl_scan_options();
            if ((o & ScanOptions.AllMatches) != 0) n.general |= 0x1;
            if ((o & ScanOptions.HeuristicAlerts) != 0) n.general |= 0x4;
            if ((o & ScanOptions.HeuristicPrecedence) != 0) n.general |= 0x8;
            if ((o & ScanOptions.ScanArchives) != 0) n.parse |= 0x1;
            if ((o & ScanOptions.ScanPdf) != 0) n.parse |= 0x4;
            if ((o & ScanOptions.ScanSwf) != 0) n.parse |= 0x8;
            if ((o & ScanOptions.ScanEmails) != 0) n.parse |= 0x40;
            if ((o & ScanOptions.ScanOle2) != 0) n.parse |= 0x80;
            if ((o & ScanOptions.ScanHtml) != 0) n.parse |= 0x100;
            if ((o & ScanOptions.ScanPe) != 0) n.parse |= 0x200;
            if ((o & ScanOptions.BlockBrokenExes) != 0) n.heuristic |= 0x2;
            if ((o & (ScanOptions)0x800) != 0) n.heuristic |= 0x8;
            if ((o & (ScanOptions)0x1000) != 0) n.heuristic |= 0x10;
            if ((o & ScanOptions.BlockMacros) != 0) n.heuristic |= 0x20;
            if ((o & ScanOptions.BlockEncrypted) != 0) n.heuristic |= 0xC0;
            if ((o & ScanOptions.StructuredSSN) != 0) n.heuristic |= 0x200;
            if ((o & ScanOptions.StructuredSsnNormal) != 0) n.heuristic |= 0x400;
            if ((o & ScanOptions.StructuredCcNormal) != 0) n.heuristic |= 0x1000;
            if ((o & ScanOptions.PartialMessages) != 0) n.mail |= 0x1;
            return n;
        }

        static class NativeMethods
        {
            const string Lib = "libclamav.so.12";

            [StructLayout(LayoutKind.Sequential)]
            public struct cl_scan_options { public uint general, parse, heuristic, mail, dev; }

            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int cl_init(uint initoptions);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr cl_engine_new();
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int cl_load(string path, IntPtr engine, ref uint signo, uint dboptions);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int cl_engine_compile(IntPtr engine);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int cl_scanfile(string filename, out IntPtr virname, out UIntPtr scanned, IntPtr engine, ref cl_scan_options options);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int cl_engine_free(IntPtr engine);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr cl_strerror(int err);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int cl_engine_set_num(IntPtr engine, int field, long num);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern long cl_engine_get_num(IntPtr engine, int field, out int err);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern int cl_engine_set_str(IntPtr engine, int field, string str);
            [DllImport(Lib, CallingConvention = CallingConvention.Cdecl)] public static extern IntPtr cl_engine_get_str(IntPtr engine, int field, out int err);
        }
    }
}
