/*
 * Imports vehicles from the importer base's CSV file into VEHICLE records after adding missing
 * pick-list values. With updating on, each record is matched by trimmed VIN and, if that finds
 * nothing, by trimmed vehicle number. Unmatched records become new rows with STATUS set to 1.
 * Mapped CSV fields are then copied, and each row goes through SaveWithDataValidation on its own.
 * A failing record is rolled back, logged and reported through RecordSkipped, and ImportCompleted
 * fires from a finally block.
 */
using System;
using System.Collections;
using TelreRo.Common;
using TelreRo.Common.Csv;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;
using TelreRo.VehicleManager.BLL;

namespace TelreRo.VehicleManager.BLL
{
  /// <summary>
  /// Summary description for VehicleImporter.
  /// </summary>
  public class VehicleImporter : BusinessEntityImporterBase, IBusinessEntityImporter
  {              
    #region Constructor
    /// <summary>
    /// When UpdateMatchingRecords is false, every record becomes a new vehicle.
    /// </summary>
    public VehicleImporter(bool UpdateMatchingRecords) : base()
    {
      this.BusinessEntity = new VEHICLE();      
      updateMatchingRecords = UpdateMatchingRecords;
    }
    #endregion

    #region Event Definitions
    public event EventHandler RecordImported;
    public event EventHandler RecordSkipped;
    public event EventHandler ImportStarted;
    public event EventHandler ImportCompleted;
    #endregion

    #region Public Methods

    public void BeginImporting()
    {
      if (this.ImportStarted != null)
        this.ImportStarted(null, null);


      try
      {
        VehicleImporter.ClearImportErrorLog();        
        // Pick-list values are added before any record is copied; an exception here skips the row
        // import entirely.
        addDependentFieldValues(VehicleImporter.CsvFile);
        fillFromCsv(VehicleImporter.CsvFile);
      }
      finally
      {
        if (this.ImportCompleted != null)
          this.ImportCompleted(null, null);
      }
    }

    public Boolean CheckSourceFile()
    {
      return true;
    }


    #endregion

    #region Protected Methods


    #endregion

    #region Private Methods    

    /// <summary>
    /// Runs only for new rows and before the CSV copy, so mapped CSV fields replace this value.
    /// </summary>
    private void setDefaultValues()
    {  
      ((VEHICLE)BusinessEntity).STATUS = 1;
    }

    private void addDependentFieldValues(CachedCsvReader CsvFile)
    {
      AddMissingPickListValues(CsvFile);
    }    
    
    private void fillFromCsv(CachedCsvReader CsvFile)
    {
      // Check for usable source fields
      Int32 vinColumn = getSourceColumnNumber("VIN");
      Int32 vehicleNumberColumn = getSourceColumnNumber("Vehicle Number");
      
      // Make sure that the set of unique numbers is initialized for the VEHICLE table
      ((VEHICLE)this.BusinessEntity).InitializeUniqueNumberList();      
      
      // Rewinds the reader so the loop starts at the first record, whatever position the pick-list
      // pass left.
      CsvFile.MoveToStart();

      while (CsvFile.ReadNextRecord())
      {
        try
        {                                
          Boolean recordIsNew = true;          

          if (updateMatchingRecords)
          {
            if (vinColumn != -1)
            {
              ((VEHICLE)this.BusinessEntity).FlushData();
              ((VEHICLE)this.BusinessEntity).Where.VIN.Value = CsvFile[vinColumn].ToString().Trim();
              ((VEHICLE)this.BusinessEntity).Where.VIN.Operator = WhereParameter.Operand.Equal;
              ((VEHICLE)this.BusinessEntity).Where.VIN.Conjuction = WhereParameter.Conj.And;
              ((VEHICLE)this.BusinessEntity).Query.Load();

              // Zero rows means no VIN match, and the vehicle-number fallback also runs when the
              // VIN column is unmapped. For example, if the VIN is unknown but vehicle number
              // "T-14" is found, that existing vehicle is updated.
              recordIsNew = (this.BusinessEntity.RowCount == 0);
            }

            // If our first attempt at matching an existing vehicle to the current row in the CSV file
            // failed, try matching the vehicle number.
            if ((vehicleNumberColumn != -1) &&
                 recordIsNew)
            {
              ((VEHICLE)this.BusinessEntity).FlushData();
              ((VEHICLE)this.BusinessEntity).Where.VEHICLENUMBER.Value = CsvFile[vehicleNumberColumn].ToString().Trim();
              ((VEHICLE)this.BusinessEntity).Where.VEHICLENUMBER.Operator = WhereParameter.Operand.Equal;
              ((VEHICLE)this.BusinessEntity).Query.Load();

              // When several rows match, the CSV values go into the row the entity is positioned
              // on after Load.
              recordIsNew = (this.BusinessEntity.RowCount == 0);
            }
          }

          if (recordIsNew)
          {
            this.BusinessEntity.AddNew();
            setDefaultValues();
          }

          // Each record is validated and saved separately, so a later failure does not undo
          // vehicles already imported.
          CopyCsvRowToBusinessEntity(BusinessEntity);          
          ((VEHICLE)this.BusinessEntity).SaveWithDataValidation();
          
          if (RecordImported != null)
              RecordImported(null, null);
        }
        catch (Exception ex)
        {          
          // Discards this record's unsaved changes so they are not written with the next record.
          this.BusinessEntity.RejectChanges();
          // Only the exception message is logged; the loop moves on to the next record.
          ExceptionLogger.Log(ex.Message, ImportErrorLog);

          if (RecordSkipped != null)
            RecordSkipped(null, null);  
        }
      } // while      
    }
    #endregion    

    #region Properties

    private bool updateMatchingRecords;

    private String sourceFileErrors;
    /// <summary>
    /// Each derived class should set this property, coupling the return value
    /// with the CheckSourceFile() method.
    /// </summary>    
    public String SourceFileErrors
    {
      get { return this.sourceFileErrors; }
      set { this.sourceFileErrors = value;}
    }


    private Hashtable sourceFileWarnings;
    /// <summary>
    /// Each derived class should set this property, coupling the return value
    /// with the CheckSourceFile() method.
    /// </summary>
    public Hashtable SourceFileWarnings
    {
      get
      {
        // Creates an empty table on first read and after null is assigned, so the getter never
        // returns null.
        if (this.sourceFileWarnings == null)
         this.sourceFileWarnings = new Hashtable();

        return this.sourceFileWarnings;
      }
      set { this.sourceFileWarnings = value; }
    }


    private String sourceFileWarningsDetail;
    public String SourceFileWarningsDetail
    {
      get { return this.sourceFileWarningsDetail; }
      set { this.sourceFileWarningsDetail = value; }
    } 
    #endregion

    #region Constants    

    #endregion
  }
}
