using System;

namespace AvSrvEngine
{
	/// <summary>
	/// Engine options shared by the service and the user interface.
	/// </summary>
	public interface IAvOptions
	{
		/// <summary>
		/// Units are not shown here. Keep the same interpretation on both sides.
		/// </summary>
		int DefinitionsUpdateInterval { get; set; }
		DateTime UpdateDate { get; set; }
		uint DatabaseVersion { get; set; }

		string TempDir { get; set; }

		bool ScanAllFiles { get; set; }

		string QuarantineDirectory { get; set; }
		string HistoryDirectory { get; set; }

		Extensions Extensions { get; set; }

		bool ApEnabled { get; set; }
		bool RawScan { get; set; }
		bool ScanArchive { get; set; }
		bool BlockEncryptedFiles { get; set; }
		bool ScanMail { get; set; }
		bool ScanOle2Containers { get; set; }
		bool ScanPdf { get; set; }
		bool ScanPe { get; set; }
		bool BlockBrokenExecutables { get; set; }
		bool ScanHtml { get; set; }
		bool EnableAlgorithm { get; set; }
		bool EnablePhishing { get; set; }
		bool EnableSSN { get; set; }

		bool PartialMessage { get; set; }
		bool HeuristicPrecedence { get; set; }
		bool BlockMacros { get; set; }
		bool AllMatches { get; set; }
		bool ScanSwf { get; set; }
		bool PhishingSignatures { get; set; }
		bool PotentiallyUnwantedApplications { get; set; }
		bool OfficialOnly { get; set; }

		bool ScanRemovableDrives { get; set; }
		bool ScanUsbOnInsertation { get; set; }

		DateTime LastScan { get; set; }
		ScanTypes ScanType { get; set; }
		/// <summary>
		/// Retention periods in days for quarantine and history items.
		/// </summary>
		int DaysToKeepQuarantinedItems { get; set; }
		int DaysToKeepHistoryItems { get; set; }
		bool AutomaticAction { get; set; }
		bool CheckForUpdatesOnServiceStart { get; set; }

		CleanAction CleanAction { get; set; }

		/// <summary>
		/// Specifies the number of threads to use when running a scan.
		/// </summary>
		int ScanningThreadsCount { get; set; }

		/// <summary>
		/// When true, will scan only new and changed files (using the file path, size and modified time),
		/// on consecutive runs the same files will not be scanned.
		/// </summary>
		bool SmartScan { get; set; }
		UpdateResult LastUpdateResult { get; set; }

		bool LastPushUpdateFlag { get; set; }
	}
}
