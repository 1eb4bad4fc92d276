using System;
using System.Runtime.InteropServices;

namespace Helper
{
    /// <summary>
    /// Resolves Windows known folders through SHGetKnownFolderPath, picking each folder ID by the
    /// SpecialFolder value.
    /// </summary>
    public static class SpecialFolders
    {
        /// <summary>
        /// Each entry's index is the integer value of a SpecialFolder member, so the list order
        /// must follow that enum. Inserting or removing an entry shifts every folder after it, and
        /// a value past the end throws IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] Guids;

        /// <summary>
        /// These bits go to dwFlags unchanged, so they must keep the shell's KF_FLAG values.
        /// </summary>
        [Flags]
        private enum KnownFolderFlags : uint
        {
            /// <summary>
            /// Returns the folder's default location instead of a redirected one.
            /// </summary>
            DefaultPath = 0x400,
            /// <summary>
            /// Initializes the folder's settings; the call fails if that cannot be done.
            /// </summary>
            Init = 0x800,
            /// <summary>
            /// Skips the existence check, so a path can come back for a folder that is not on disk.
            /// </summary>
            DontVerify = 0x4000,
            /// <summary>
            /// Creates the folder if it does not exist.
            /// </summary>
            Create = 0x8000,
        }

        static SpecialFolders()
        {
            Guids = new[]
                        {
                            "{DE61D971-5EBC-4F02-A3A9-6C82895E5C04}",
                            "{724EF170-A42D-4FEF-9F26-B60E846FBA4F}",
                            "{A305CE99-F527-492B-8B1A-7E76FA98D6E4}",
                            "{9E52AB10-F80D-49DF-ACB8-4330F5687855}",
                            "{1242B691-BD50-4266-A45B-70E1747AC69D}",
                            "{6F0674E3-BCAD-11DC-9401-83CA55D89593}",
                            "{D4BE4380-16BF-11E0-A67F-62DB4824019B}",
                            "{2B0F765D-C0E9-4171-908E-08A611B84FF6}",
                            "{41443DB3-19C4-4539-9D03-64555A979367}",
                            "{8D6E76A9-BEF7-48A9-AC91-5589552F6DA9}",
                            "{A52BBA46-E9E1-435f-B3D9-28DAA648C0F6}",
                            "{5E6C858F-0E22-4760-9AFE-EA3317B67173}",
                            "{54a754c0-4bf1-11e0-ad59-2f4c4824019b}",
                            "{d555645e-d4f8-4c29-a827-d93c859c4f2a}",
                            "{9db7a13c-f208-4981-8353-73cc61ae2783}",
                            "{ed228fdf-9ea8-4870-83b1-96b02cfe0d52}",
                            "{D20EA4E1-3957-11D2-A40B-0C5020524152}",
                            "{B4BFCC3A-DB2C-424C-B029-7FE99A87C641}",
                            "{A520A1A4-1780-4FF6-BD18-167343C5AF16}",
                            "{52528A6B-B9E3-4ADD-B60D-588C2DBA842D}",
                            "{52a4f021-7b75-48a9-9f6b-4b87a210bc8f}",
                            "{905e63b6-c1bf-494e-b29c-65b732d3d21a}",
                            "{ae50c081-ebd2-438a-8655-8a092e34987a}",
                            "{FDD39AD0-238F-46AF-ADB4-6C85480369C7}",
                            "{374DE290-123F-4565-9164-39C4925E467B}",
                            "{33E28130-4E1E-4676-835A-98395C3BC3BB}",
                            "{4C5C32FF-BB9D-43b0-B5B4-2D72E54EAAA4}",
                            "{7d49d726-3c21-4f05-99aa-fdc2c9474656}",
                            "{CAC52C1A-B53D-4edc-92D7-6B2E8AC19434}",
                            "{L;\"\";G;\"\"}",
                            "{D65231B0-B2F1-4857-A4CE-A8E7C6EA7D27}",
                            "{2A00375E-224C-49DE-B8D1-440DF7EF3DDC}",
                            "{724D43A1-0FC3-43AD-A856-62BF9BBDF507}",
                            "{3EB685DB-65F9-4CF6-A03A-E3EF65729F3D}",
                            "{3214FAB5-9757-4298-BB61-92A9DEAA44FF}",
                            "{F38BF404-1D43-42F2-9305-67DE0B28FC23}",
                            "{B7BEDE81-DF94-4682-A7D8-57A52620B86F}",
                            "{A0953C92-50DC-43BF-BE83-3742FED03C9C}",
                            "{BFB9D5E0-C6A9-404C-B2B2-AE6DB6AF4968}",
                            "{C5ABBF53-E17F-4121-8900-86626FC2C973}",
                            "{491E922F-5643-4AF4-A7EB-4E7A138D8174}",
                            "{1260040A-16E6-48B9-9201-B438E17443FB}",
                            "{F1B32785-6FBA-4FCF-9D55-7B8E7F157091}",
                            "{B250C668-F57D-4EE1-A63C-290EE7D1AA1F}",
                            "{4BFEFB45-347D-4006-A5BE-AC0CB0567192}",
                            "{1818BAA5-A36E-41ee-B8EB-AE19675FA3F3}",
                            "{6B72E3FE-9722-4877-BDAD-BAC6114FC9FE}",
                            "{5cd7aee2-2219-4a67-b85d-6c9ce15660cb}",
                            "{b7bede81-df94-4682-a7d8-57a52620b86f}",
                            "{b4bfcc3a-db2c-424c-b029-7fe99a87c641}",
                            "{35286a68-3c57-41a1-bbb1-0eae73d76c95}",
                            "{750fdf0e-2a26-11e0-8660-_\"\"_\"\"_\"2ea9f9a8f\"",
                            "{1AC14E77-02E7-4E5D-B744-2EB1AE5198B7}",
                            "{F1A6E806-FF86-42F7-8EBD-E15AAE4A8831}",
                            "{ff055530-b001-4abf-b776-88020137d3d7}",
                            "{48a979d0-b931-11de-9895-003733c13512}",
                            "{35650c87-9c66-48b0-bc46-15e964f6ed03}",
                            "{f3ce0f7c-4901-4acc-8648-d5d44b04ef8f}",
                            "{75f53228-d567-449f-9334-182085284712}",
                            "{a0641502-3afe-4c2b-bbc9-ac04fe95df73}",
                            "{0482af6c-08f1-4c34-8c90-e17ec98b1e17}",
                            "{436424ac-2569-4c37-9fb9-2afc710198dc}",
                            "{4bd8d571-6d19-48d3-be97-422220080e43}",
                            "{2400183A-6185-49FB-A2D8-4A392A602BA3}",
                            "{056440fd-8568-48e7-a632-35a10a5ff20e}",
                            "{1B3EA5DC-B587-4786-B4EF-BD1DC332AEAE}",
                            "{23ec4168-cc9f-444f-8eda-fd67e4519344}",
                            "{d700a2a0-b7f7-4c41-aaa6-2c4c0f09b140}",
                            "{5296dbdb-0385-4687-879b-8017a7d91eee}",
                            "{{CAC52C1A-B53D-4edc-92D7-6B2E8AC19434};{F3C5A402-B6DF-47c3-95B7-C0A292AE1367}}",
                            "{9DB7A13C-F208-4981-8353-73CC61AE2783}",
                            "{1AC14E77-02E7-4E5D-B744-2EB1AE5198B7}",
                            "{34da42ff-4f08-443f-9a95-9b77084f9cc5}",
                            "{DE92C1C7-837F-4F69-A3BB-86E631204A23}",
                            "{251B7BF6-3B8D-4f34-A633-74F2C0033D43}",
                            "{CBE3B1B0-E859-4C47-9139-83CB342A853A}",
                            "{251B7BF6-3B8D-4f34-A633-74F2C0033D43}",
                            "{3D644C9B-1FB8-4f30-9B45-F670235F79C0}",
                            "{74078ED9-8D02-4F1A-8A17-D97794384115}",
                            "{e345f35f-9397-435c-8f95-4e922c26259e}",
                            "{bd85e001-112e-431e-983b-7b15ac09fff1}",
                            "{71d99464-3b6b-475c-b241-e15883207529}",
                            "{82A6DE35-4760-4f25-83BA-F3A32CEF98CE}",
                            "{20D04FE0-3AEA-1069-A2D8-08002B30309D}",
                            "{E555AB60-153B-4D17-9F04-A5FE99FC15EC}",
                            "{1AC14E77-02E7-4E5D-B744-2EB1AE5198B7}",
                            "{0139D44E-6AFE-49F2-8690-3DAFCAE6FFB8}",
                            "{0139D44E-6AFE-49F2-8690-3DAFCAE6FFB8}",
                            "{B97D20BB-F46A-4C97-BA10-5E3608430854}",
                            "{5B3749AD-B49F-49C1-83EB-15370FBD4882}",
                            "{73e6ca80-4c1b-11d0-8f7f-00c04fc2c1e0}",
                            "{654F0F1B-7C78-4518-8FD3-F1A31A0CFF0D}",
                            "{4c49e32a-ab7f-44f1-ba1f-8852f3618dea}",
                            "{43668BF8-C14E-49B2-97C9-747784D784B7}"
                        };
        }

        /// <summary>
        /// Returns an HRESULT. A token of -1 selects the Default User profile and 0 selects the
        /// current user.
        /// </summary>
        [DllImport("Shell32.dll")]
        private static extern int SHGetKnownFolderPath(
            [MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken, out IntPtr ppszPath);

        public static string GetPath(SpecialFolder knownFolder)
        {
            return GetPath(knownFolder, false);
        }

        public static string GetPath(SpecialFolder knownFolder, bool defaultUser)
        {
            // Gives the current location, which may be redirected, without checking that it
            // exists.
            return GetPath(knownFolder, KnownFolderFlags.DontVerify, defaultUser);
        }

        public static string GetDefaultPath(SpecialFolder knownFolder)
        {
            return GetDefaultPath(knownFolder, false);
        }

        public static string GetDefaultPath(SpecialFolder knownFolder, bool defaultUser)
        {
            // Combining DefaultPath and DontVerify gives the unredirected location, even if it is
            // absent.
            return GetPath(knownFolder, KnownFolderFlags.DefaultPath | KnownFolderFlags.DontVerify, defaultUser);
        }

        public static void Initialize(SpecialFolder knownFolder)
        {
            Initialize(knownFolder, false);
        }

        public static void Initialize(SpecialFolder knownFolder, bool defaultUser)
        {
            // Creates and initializes the folder. A failure surfaces as ExternalException, not as
            // a return value.
            GetPath(knownFolder,
                    KnownFolderFlags.Create | KnownFolderFlags.Init,
                    defaultUser);
        }

        private static string GetPath(SpecialFolder knownFolder, KnownFolderFlags flags, bool defaultUser)
        {
            IntPtr ppszPath;
            // new Guid throws FormatException for any entry that is not in GUID form. The cast
            // makes the enum value the index.
            var hresult = SHGetKnownFolderPath(new Guid(Guids[(int)knownFolder]), (uint)flags,
                                               new IntPtr(defaultUser ? -1 : 0), out ppszPath);
            // A non-negative HRESULT means success; a negative one is carried as the exception's
            // ErrorCode.
            if (hresult >= 0)
                return Marshal.PtrToStringUni(ppszPath);
            throw new ExternalException("Unable to retrieve the known folder path. It may not be available on this system.", hresult);
        }
    }
}
