// Stand-in for the binding to the native scanning engine (namespace AvRunner, outside code that is
// not in the repository). The option values are ClamAV's: LoadOptions the CL_DB_* flags of cl_load,
// ScanOptions the CL_SCAN_* flags of the single-word numbering (so (ScanOptions)16951 is
// ARCHIVE|MAIL|OLE2|HTML|PE|ALGORITHMIC|PDF); AvEngine turns them into libclamav12's scan options.
using System;

namespace AvRunner
{
    [Flags]
    public enum LoadOptions : uint
    {
        None = 0,
        LoadPhishingSignature = 0x2,          // CL_DB_PHISHING
        LoadPhishingWhiteSignature = 0x8,     // CL_DB_PHISHING_URLS
        LoadPuaSignature = 0x10,              // CL_DB_PUA
        LoadPuaWhiteSignature = 0x200,        // CL_DB_PUA_EXCLUDE
        LoadOfficialDb = 0x1000,              // CL_DB_OFFICIAL_ONLY
        LoadSwf = 0x40000000                  // no CL_DB_ flag: libclamav always loads what SWF scanning needs
    }

    [Flags]
    public enum ScanOptions : uint
    {
        None = 0,
        ScanArchives = 0x1,                   // CL_SCAN_ARCHIVE
        ScanEmails = 0x2,                     // CL_SCAN_MAIL
        ScanOle2 = 0x4,                       // CL_SCAN_OLE2
        BlockEncrypted = 0x8,                 // CL_SCAN_BLOCKENCRYPTED
        ScanHtml = 0x10,                      // CL_SCAN_HTML
        ScanPe = 0x20,                        // CL_SCAN_PE
        BlockBrokenExes = 0x40,               // CL_SCAN_BLOCKBROKEN
        PhishingScanUrls = 0x80,              // CL_SCAN_MAILURL (ignored by libclamav)
        HeuristicAlerts = 0x200,              // CL_SCAN_ALGORITHMIC
        PhishingAlways = 0x1800,              // CL_SCAN_PHISHING_BLOCKSSL | CL_SCAN_PHISHING_BLOCKCLOAK
        ScanPdf = 0x4000,                     // CL_SCAN_PDF
        StructuredSSN = 0x8000,               // CL_SCAN_STRUCTURED
        StructuredSsnNormal = 0x10000,        // CL_SCAN_STRUCTURED_SSN_NORMAL
        PartialMessages = 0x40000,            // CL_SCAN_PARTIAL_MESSAGE
        HeuristicPrecedence = 0x80000,        // CL_SCAN_HEURISTIC_PRECEDENCE
        BlockMacros = 0x100000,               // CL_SCAN_BLOCKMACROS
        AllMatches = 0x200000,                // CL_SCAN_ALLMATCHES
        ScanSwf = 0x400000,                   // CL_SCAN_SWF
        StructuredCcNormal = 0x4000000        // an unused bit of that numbering: CL_SCAN_HEURISTIC_STRUCTURED_CC
    }

    /// <summary>cl_scanfile's answers CL_CLEAN and CL_VIRUS; every other answer is an EngineException.</summary>
    public enum ScanResult
    {
        Clean = 0,
        Infected = 1
    }
}
