/*
 * Imports vendors from the importer base's CSV file into VENDOR records, with no lookup or
 * pick-list pass. With updating on and the company name column mapped, each record is matched on
 * trimmed company name. Otherwise, or when nothing matches, a new row is added. Mapped CSV fields
 * are copied and each row is saved on its own. A failing record is rolled back, logged and
 * reported through RecordSkipped, and ImportCompleted fires from a finally block even when the
 * import throws.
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
  /// Summary description for VendorImporter.
  /// </summary>
  public class VendorImporter : BusinessEntityImporterBase, IBusinessEntityImporter
  {
                
    #region Constructor
    /// <summary>
    /// When UpdateMatchingRecords is false, every record becomes a new vendor, even one whose name
    /// already exists.
    /// </summary>
    public VendorImporter(bool UpdateMatchingRecords) : base()
    {
      this.BusinessEntity = new VENDOR();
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
        VendorImporter.ClearImportErrorLog();        
        fillFromCsv(VendorImporter.CsvFile);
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
    /// Sets nothing, so new vendor rows take only the mapped CSV values.
    /// </summary>
    private void setDefaultValues()
    {            
    }    
    
    private void fillFromCsv(CachedCsvReader CsvFile)
    {
      // Check for usable source fields
      Int32 companyNameColumn = getSourceColumnNumber("Company Name");
      
      // Rewinds the reader so the loop starts at the first record, whatever position it was left
      // in.
      CsvFile.MoveToStart();

      while (CsvFile.ReadNextRecord())
      {
        try
        {                                
          Boolean recordIsNew = true;          

          if (updateMatchingRecords)
          {
            if (companyNameColumn != -1)
            {
              ((VENDOR)this.BusinessEntity).FlushData();
              ((VENDOR)this.BusinessEntity).Where.COMPANYNAME.Value = CsvFile[companyNameColumn].ToString().Trim();
              ((VENDOR)this.BusinessEntity).Where.COMPANYNAME.Operator = WhereParameter.Operand.Equal;
              ((VENDOR)this.BusinessEntity).Where.COMPANYNAME.Conjuction = WhereParameter.Conj.And;
              ((VENDOR)this.BusinessEntity).Query.Load();

              // Zero rows means a new vendor. When several share the name, the CSV values go into
              // the row the entity is positioned on after Load. For example, "Acme" in the file
              // updates the existing "Acme" vendor.
              recordIsNew = (this.BusinessEntity.RowCount == 0);
            }                       
          }

          if (recordIsNew)
          {
            this.BusinessEntity.AddNew();
            setDefaultValues();
          }

          CopyCsvRowToBusinessEntity(BusinessEntity);          
          // Each record is saved separately, so a later failure does not undo vendors already
          // imported.
          this.BusinessEntity.Save();
          
          if (RecordImported != null)
              RecordImported(null, null);
        }
        catch (Exception ex)
        {
          // Discards this record's unsaved changes so they are not written by the next record's
          // Save.
          this.BusinessEntity.RejectChanges();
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
