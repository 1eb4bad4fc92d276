using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace AvSrvEngine
{
	/// <summary>
	/// Requires a session-capable duplex binding: callbacks go back through the channel opened by
	/// the subscribing client.
	/// </summary>
	[ServiceContract(CallbackContract = typeof(IServiceCallback), SessionMode = SessionMode.Required)]
	public interface IAvServiceEng
	{
		/// <summary>
		/// Two-way, so the client learns whether the subscription succeeded. One-way operations
		/// return at once and give no result or fault to the caller.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		bool Subscribe(Guid guid);

		[OperationContract(IsOneWay = true)]
		void UnSubscribe();

		[OperationContract]
		FileStatusData ScanFile(string file, RunTypes runType, CleanAction action);

		[OperationContract(IsOneWay = true)]
		void Clean(string path);

		[OperationContract(IsOneWay = true)]
		void CleanFile(FileStatusData data);

		[OperationContract(IsOneWay = true)]
		void ScanFolder(List<string> folders, ScanTypes typeOfScan, RunTypes runType);

		[OperationContract(IsOneWay = true)]
		void AbortScan();

		[OperationContract(IsOneWay = true)]
		void SetApEnabled(bool enable);

		[OperationContract(IsOneWay = true)]
		void SetOptions(string path);

		[OperationContract(IsOneWay = true)]
		void RestoreFromQuarantine(string path);

		[OperationContract(IsOneWay = true)]
		void DeleteFromQuarantine(string path);

		[OperationContract(IsOneWay = true)]
		void DeleteFromHistory(string path);

		[OperationContract(IsOneWay = true)]
		void UpdateAlwaysAllowed(string path);

		[OperationContract]
		AvState GetState();

		[OperationContract(IsOneWay = true)]
		void UpdateDatabase();

		[OperationContract(IsOneWay = true)]
		void ReloadEngine();

		[OperationContract]
		string GetDefinitionsVersion();
	}

	/// <summary>
	/// Every callback is one-way: most are sent from the service's background threads after the
	/// operation has returned, and the service thread does not wait for the client.
	/// </summary>
	[ServiceContract]
	public interface IServiceCallback
	{
		[OperationContract(IsOneWay = true)]
		void OnAvPreScan(PreScanFileData fileStatus);

		[OperationContract(IsOneWay = true)]
		void OnAvReportFileStatusData(FileStatusData fileStatus);

		[OperationContract(IsOneWay = true)]
		void OnAvApReportFileStatusData(FileStatusData fileStatus);

		[OperationContract(IsOneWay = true)]
		void OnAvStateChanged(AvState state);

		[OperationContract(IsOneWay = true)]
		void OnAvReportProgress(string file, int percentCompleted);

		[OperationContract(IsOneWay = true)]
		void OnAvCleanCompleted(string file);

		[OperationContract(IsOneWay = true)]
		void OnAvCleanFileCompleted(FileStatusData data);

		[OperationContract(IsOneWay = true)]
		void OnHistoryCompleted();

		[OperationContract(IsOneWay = true)]
		void OnWatchdogReset();

		[OperationContract(IsOneWay = true)]
		void OnQuarantineUpdated(bool metadataExists);

		[OperationContract(IsOneWay = true)]
		void OnQuarantineRestoreProgress(String fileName, int percentUpdated);

		[OperationContract(IsOneWay = true)]
		void OnUpdateDatabaseProgress(AvUpdate.UpdateProgressEventArgs e);

		[OperationContract(IsOneWay = true)]
		void OnUpdateDatabaseCompleted(AvUpdate.UpdateFinishedEventArgs e);

		[OperationContract(IsOneWay = true)]
		void OnEngineReloaded();
	}

	/// <summary>
	/// Numeric values cross the service boundary. Do not renumber them.
	/// </summary>
	public enum ScanTypes
	{
		Unknown = -1,
		Quick = 0,
		Deep = 1,
		Custom = 2,
		SingleFile = 3
	}

	public enum RunTypes
	{
		ActiveProtection = 0,
		Manual = 1,
		Scheduler = 2
	}

	public enum AvState
	{
		Unknown = 0,
		Started = 1,
		Initializing = 2,
		Initialized = 3,
		ScanStarted = 4,
		ScanFinished = 5,
		Error = 6,
		Updating = 7,
		ReloadingEngine = 8,
		UpdateError = 9,
		// States the GUI's proxy gives itself: connecting to the service, not connected, abort asked.
		Connecting = 10,
		NotConnected = 11,
		AbortScanning = 12
	}

	public enum CleanAction
	{
		Error = -1,
		Recommended = 0,
		Quarantine = 1,
		Delete = 2,
		None = 3
	}

	public enum PendingOperations
	{
		UpdateDatabase = 0,
		ReloadEngine = 1
	}

	public enum AlwaysAllowedType
	{
		File,
		Folder,
		Path
	}
}
