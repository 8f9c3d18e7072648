/*
 * Imports personnel from the importer base's CSV file into PERSONNEL records. With updating on,
 * each record is matched first by trimmed personnel number; if that finds nobody, it is matched by
 * trimmed first and last name together. Unmatched records become new rows filled with the entity's
 * column defaults. Mapped CSV fields are then copied, the employment status is normalized, and the
 * row is saved alone. A failing record is rolled back, logged and reported through RecordSkipped,
 * and ImportCompleted fires from a finally block.
 */
using System;
using System.Collections;
using TelreRo.Common;
using TelreRo.Common.Csv;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  /// <summary>
  /// Summary description for PersonnelImporter.
  /// </summary>
  public class PersonnelImporter : BusinessEntityImporterBase, IBusinessEntityImporter
  {              
    
    #region Constructor
    /// <summary>
    /// When UpdateMatchingRecords is false, matching is skipped and every record becomes a new
    /// person.
    /// </summary>
    public PersonnelImporter(bool UpdateMatchingRecords) : base()
    {
      this.BusinessEntity = new PERSONNEL();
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
        // Personnel has no lookup or pick-list pass, so records are copied straight from the file.
        PersonnelImporter.ClearImportErrorLog();        
        fillFromCsv(PersonnelImporter.CsvFile);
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
    /// Runs only for new rows and before the CSV copy, so mapped columns replace these defaults.
    /// </summary>
    private void setDefaultValues()
    {
      ((PERSONNEL)this.BusinessEntity).SetColumnDefaults();
    }   
    
    private void fillFromCsv(CachedCsvReader CsvFile)
    {
      // Check for usable source fields
      Int32 personnelNumberColumn = getSourceColumnNumber("Personnel Number");
      // Both name columns must be mapped for the name fallback; one alone is ignored.
      Int32 firstNameColumn = getSourceColumnNumber("First Name");
      Int32 lastNameColumn = getSourceColumnNumber("Last Name");

      CsvFile.MoveToStart();

      while (CsvFile.ReadNextRecord())
      {
        try
        {
          Boolean recordIsNew = true;          

          if (updateMatchingRecords)
          {
            if (personnelNumberColumn != -1)
            {
              ((PERSONNEL)this.BusinessEntity).FlushData();
              ((PERSONNEL)this.BusinessEntity).Where.PERSONNELNUMBER.Value = CsvFile[personnelNumberColumn].ToString().Trim();
              ((PERSONNEL)this.BusinessEntity).Where.PERSONNELNUMBER.Operator = WhereParameter.Operand.Equal;
              ((PERSONNEL)this.BusinessEntity).Where.PERSONNELNUMBER.Conjuction = WhereParameter.Conj.And;
              ((PERSONNEL)this.BusinessEntity).Query.Load();

              recordIsNew = (this.BusinessEntity.RowCount == 0);
            }

            // If our first attempt at matching an existing person to the current row in the CSV file
            // failed, try matching on both first and last names.
            if (((firstNameColumn != -1) && (lastNameColumn != -1)) &&
                 recordIsNew)
            {
              ((PERSONNEL)this.BusinessEntity).FlushData();
              ((PERSONNEL)this.BusinessEntity).Where.FIRSTNAME.Value = CsvFile[firstNameColumn].ToString().Trim();
              ((PERSONNEL)this.BusinessEntity).Where.FIRSTNAME.Operator = WhereParameter.Operand.Equal;
              ((PERSONNEL)this.BusinessEntity).Where.FIRSTNAME.Conjuction = WhereParameter.Conj.And;
              ((PERSONNEL)this.BusinessEntity).Where.LASTNAME.Value = CsvFile[lastNameColumn].ToString().Trim();
              ((PERSONNEL)this.BusinessEntity).Where.LASTNAME.Operator = WhereParameter.Operand.Equal;
              ((PERSONNEL)this.BusinessEntity).Where.LASTNAME.Conjuction = WhereParameter.Conj.And;
              ((PERSONNEL)this.BusinessEntity).Query.Load();

              // The name fallback also runs when the number column is unmapped. For example, if
              // number "P12" is unknown but "Ann" and "Lee" are found, that existing person is
              // updated. When several share the name, the row positioned on after Load receives
              // the values.
              recordIsNew = (this.BusinessEntity.RowCount == 0);
            }
          }

          if (recordIsNew)
          {
            this.BusinessEntity.AddNew();
            setDefaultValues();
          }

          CopyCsvRowToBusinessEntity(BusinessEntity);

          // Matching is case-insensitive and the stored text is rewritten: "ACTIVE" becomes
          // "Active", "inactive" becomes "Inactive", and any other text, including empty, becomes
          // "Active".
          switch (((PERSONNEL)BusinessEntity).s_EMPLOYMENTSTATUS.ToLower())
          {            
            case "active":
              ((PERSONNEL)BusinessEntity).EMPLOYMENTSTATUS = "Active";
              break;
            case "inactive":
              ((PERSONNEL)BusinessEntity).EMPLOYMENTSTATUS = "Inactive";
              break;
            default:
              ((PERSONNEL)BusinessEntity).EMPLOYMENTSTATUS = "Active";
              break;
          }

          // Each record is saved separately, so a later failure does not undo people already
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
      // Creates an empty table on first read and after null is assigned, so the getter never
      // returns null.
      get
      {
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
