/*
 * Imports parts from the importer base's CSV file into PART records. BeginImporting clears the
 * error log, creates missing vendor lookup values, then walks every record, raising
 * ImportCompleted from a finally block even when a step throws. Each record reuses the part with
 * the same part number when updating is on and that column is mapped; otherwise it adds a row with
 * defaults. The record then takes the mapped CSV fields and is saved alone. A failing record is
 * rolled back, logged and skipped, and the loop goes on.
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
  /// Summary description for PartImporter.
  /// </summary>
  public class PartImporter : BusinessEntityImporterBase, IBusinessEntityImporter
  {
    #region Constructor
    /// <summary>
    /// When UpdateMatchingRecords is false, matching is skipped and every CSV row becomes a new
    /// part.
    /// </summary>
    public PartImporter(bool UpdateMatchingRecords) : base()
    {
      this.BusinessEntity = new PART();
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
        // CsvFile and ClearImportErrorLog are reached through the type name, so they are static
        // members inherited from the base and shared by every importer.
        PartImporter.ClearImportErrorLog();        
        addDependentFieldValues(PartImporter.CsvFile);
        fillFromCsv(PartImporter.CsvFile);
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
    /// DestinationColumns and SourceColumns are read at the same index, so they must be parallel
    /// lists and SourceColumns must be at least as long. Only fields typed "Lookup" are handled,
    /// each against the distinct values of its paired source column.
    /// </summary>
    private void addMissingLookUpValues()
    {
      for (int i = 0; i < DestinationColumns.Count; i++)
      {
        DestinationFieldInfo destInfo = ((DestinationFieldInfo)DestinationColumns[i]);
        SourceFieldInfo srcInfo = ((SourceFieldInfo)SourceColumns[i]);

        if (destInfo.FieldType == "Lookup")
        {
          ArrayList distinctValues = CsvFile.GetDistinctValues(srcInfo.FieldNumber);

          foreach (object item in distinctValues)
          {
            // Trim the value so that slight variations in whitespace won't result in duplicate lookup values being created.
            String distinctValue = item.ToString().Trim();
            // Each value is cut to the destination length before the lookup. For example, " Acme
            // Corp " trims to "Acme Corp", becomes "Acme " with a maximum of 5, and addLookupValue
            // trims it again and stores "Acme".
            if (distinctValue.Length > destInfo.MaxFieldLength)
              distinctValue = distinctValue.Remove(destInfo.MaxFieldLength);
            
            try
            {
              // The call is used only as an existence test and its result is ignored. A
              // MissingLookUpException means the value is absent; any other exception escapes and
              // stops the whole import.
              DirectDatabaseAccess.CaseInsensitiveLookupValue(destInfo.SourceTable,
                                                                          destInfo.SourceDisplayField,
                                                                          distinctValue,
                                                                          destInfo.SourceValueField);
            }
            catch (MissingLookUpException)
            {
              this.addLookupValue(destInfo, distinctValue);
            }
          }
        }
      }    
    }

    private void setDefaultValues()
    {
      ((PART)BusinessEntity).QUANTITY = 0f;
      ((PART)BusinessEntity).PRICE = 0f;
      ((PART)BusinessEntity).PARTTYPE = "Part";
    }

    private void addLookupValue(DestinationFieldInfo fi, object fieldValue)
    {
      // Only "Vendor" is handled; any other lookup field name throws, which ends the lookup pass
      // and the import with it.
      switch (fi.FieldName)
      {
        case "Vendor":
          // A vendor is the only lookup field that Part supports.
          if (!String.IsNullOrEmpty(fieldValue.ToString()))
          {
            // Empty values are skipped, and each new vendor is saved at once, so it remains even
            // if later part rows fail.
            VENDOR ve = new VENDOR();
                                
            ve.AddNew();
            ve.COMPANYNAME = fieldValue.ToString().Trim();
            ve.Save();
          }
          break;
        default:
          throw new Exception("The field name for the specified lookup value was not found.");
      }
    }

    private void addDependentFieldValues(CachedCsvReader CsvFile)
    {
      this.addMissingLookUpValues();
    }

    private void fillFromCsv(CachedCsvReader CsvFile)
    {
      Int32 partNumberColumn = getSourceColumnNumber("Part Number");

      CsvFile.MoveToStart();

      while (CsvFile.ReadNextRecord())
      {
        try
        {
          Boolean recordIsNew = true;

          if (this.updateMatchingRecords)
          {
            // FlushData clears the previous record's result before the query, so the entity holds
            // only parts whose trimmed number matches this record. When several match, the CSV
            // values go into the row the entity is positioned on after Load.
            if (partNumberColumn != -1)
            {
              ((PART)this.BusinessEntity).FlushData();
              ((PART)this.BusinessEntity).Where.PARTNUMBER.Value = CsvFile[partNumberColumn].ToString().Trim();
              ((PART)this.BusinessEntity).Where.PARTNUMBER.Operator = WhereParameter.Operand.Equal;
              ((PART)this.BusinessEntity).Where.PARTNUMBER.Conjuction = WhereParameter.Conj.And;
              ((PART)this.BusinessEntity).Query.Load();

              recordIsNew = (this.BusinessEntity.RowCount == 0);
            }
          }

          if (recordIsNew)
          {
            this.BusinessEntity.AddNew();
            setDefaultValues();
          }

          CopyCsvRowToBusinessEntity(BusinessEntity);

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


    /// <summary>
    /// The getter creates an empty table on first read and after null is assigned, so it never
    /// returns null.
    /// </summary>
    private Hashtable sourceFileWarnings;
    /// <summary>
    /// Each derived class should set this property, coupling the return value
    /// with the CheckSourceFile() method.
    /// </summary>
    public Hashtable SourceFileWarnings
    {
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
