using System;
using System.Collections;
using TelreRo.Common.BLL;
using TelreRo.Common;
using TelreRo.VehicleManager.DAL;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// IBusinessEntityImporter is the interface that forces instances of classes that read CSV data to 
	/// implement the methods required for importing text files.
	/// </summary>
	public interface IBusinessEntityImporter
	{
		event EventHandler RecordImported; // raised when a record has been saved
		event EventHandler RecordSkipped; // raised when a record has been skipped
		event EventHandler ImportStarted; // raised when importing begins
		event EventHandler ImportCompleted; // raised when importing is done

		/// <summary>
		/// Checking and importing are separate calls, so a caller can inspect SourceFileErrors and
		/// SourceFileWarnings before starting the import.
		/// </summary>
		bool CheckSourceFile();
		void BeginImporting();
		string SourceFileErrors { get; set; }
		Hashtable SourceFileWarnings { get; set; }
		string SourceFileWarningsDetail { get; set; }
	}
}
