/*
 * Imports service history from the importer base's CSV file into SERVICE records. Each vehicle and
 * service item is resolved through static cached tables that BeginImporting reloads first. Unlike
 * the other importers, it loads every existing service row once, matches records in memory on
 * vehicle, date and, when given, odometer, and keeps all changes pending until one Save after the
 * loop. A record whose parsing or lookups fail is logged and skipped; if it had already touched a
 * row, only that row is rolled back. A trial check may end the loop early.
 */
using System;
using System.Collections;
using TelreRo.Common;
using TelreRo.Common.Csv;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
  public class ServiceLogImporter : BusinessEntityImporterBase, IBusinessEntityImporter
  {
    #region Constructor
    public ServiceLogImporter(bool UpdateMatchingRecords) : base()
    {
      this.BusinessEntity = new SERVICE();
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
        // Cache these list so they don't get queried in the database for every import rows
        ServiceLogImporter.InitializeVehicleList();
        // Both caches are reloaded on every import, because the property getters load them only
        // while they are still null. Without this, items added since a previous import would be
        // missed.
        ServiceLogImporter.InitializeServiceItemList();
        ServiceLogImporter.ClearImportErrorLog();
        addDependentFieldValues(ServiceLogImporter.CsvFile);
        fillFromCsv(ServiceLogImporter.CsvFile);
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

    private void setDefaultValues()
    {      
    }

    private void addDependentFieldValues(CachedCsvReader CsvFile)
    {
      AddMissingPickListValues(CsvFile);
    }

    private void fillFromCsv(CachedCsvReader CsvFile)
    {
      CsvFile.MoveToStart();

      // Loads every existing service row so matching needs no query per record. Rows added in this
      // run join the same table, so later records can match them.
      this.BusinessEntity.LoadAll();

      while (CsvFile.ReadNextRecord())
      {
        // The trial stops the import at its limit; the rows before are kept.
        if (global::VehicleManager.EntryPoint.TrialExceeded("ServiceLog", this.BusinessEntity.DefaultView.Table.Select("", "", System.Data.DataViewRowState.Added).Length))
          break;
        // Becomes true only once the entity sits on this record's target row. If parsing or a
        // lookup fails before then, the catch rolls nothing back.
        bool rowStarted = false;
        try
        {
          // Unmapped columns give an empty string rather than an error.
          String servicedatestring = getStringValue("Service Date");
          String notes = getStringValue("Notes");
          String odoreading = getStringValue("Odometer Reading");
          String servicedescription = getStringValue("Service Description");
          String vehicleIdentifier = getStringValue("VIN or Vehicle Number");          

          // The following methods should either return a valid value or throw
          // the apropriate ApplicationException.
          int vehicleidint = getVehicleID(vehicleIdentifier);
          // An unknown service name is created and saved at once, so it stays even if this record
          // is later skipped.
          int servicedescriptionid = getServiceID(servicedescription);
          // Empty or unparseable text gives -1, which the matching below treats as no reading.
          decimal odoreadingdecimal = getDecimal(odoreading);
          // Empty or unparseable text gives today's date at midnight rather than an error.
          DateTime servicedate = getDate(servicedatestring);


          // Check to see if this record already exists in the database
          Boolean recordIsNew = true;
          // The RowCount guard is needed because the do-while body reads the current row before
          // MoveNext is ever tested.
          if (updateMatchingRecords && this.BusinessEntity.RowCount > 0)
          {            
            this.BusinessEntity.Rewind();

            do
            {
              int v_id = ((SERVICE)this.BusinessEntity).VEHICLE_ID;              
              DateTime v_date = ((SERVICE)this.BusinessEntity).COMPLETIONDATE;
              float v_odo = ((SERVICE)this.BusinessEntity).COMPLETIONODOMETERREADING;

              // A reading of zero or more must match as well; a negative one leaves vehicle and
              // date to decide. For example, vehicle 7 with odometer "" parses to -1, so any
              // vehicle 7 row on the same date matches, whatever its odometer.
              Boolean recordsMatch = false;
              // Check to see if odo is specified since some services don't require odo readings.
              if (odoreadingdecimal >= 0)
                recordsMatch = ((v_id == vehicleidint) && (v_date == servicedate) && (v_odo == (float)odoreadingdecimal));
              else
                recordsMatch = ((v_id == vehicleidint) && (v_date == servicedate));

              if (recordsMatch)
              {
                recordIsNew = false;
                // Leaving here keeps the entity positioned on the matched row, so the assignments
                // below update it instead of adding a new one.
                break; // From do loop
              }
            } while (this.BusinessEntity.MoveNext());
          }

          if (recordIsNew)
          {
            // Only a new row gets VEHICLE_ID; a matched row already holds the same vehicle.
            this.BusinessEntity.AddNew();
            ((SERVICE)BusinessEntity).VEHICLE_ID = vehicleidint;
            setDefaultValues();
          }
          rowStarted = true;

          ((SERVICE)BusinessEntity).COMPLETIONDATE = servicedate;
          ((SERVICE)BusinessEntity).SERVICEITEM_ID = servicedescriptionid;
          ((SERVICE)BusinessEntity).NOTES = notes;
          ((SERVICE)BusinessEntity).COMPLETIONODOMETERREADING = (float)odoreadingdecimal;

          // We default this to be the same as the completion odometer
          ((SERVICE)BusinessEntity).ODOMETERREADING = (float)odoreadingdecimal;
          ((SERVICE)BusinessEntity).UpdateOdometerIfNeeded();
                              
          // Raised before anything is written, since saving waits until the loop ends.
          if (RecordImported != null)
              RecordImported(null, null);
          }
        catch (Exception ex)
        {
          // Rejects only the current row, leaving other pending rows for the final Save.
          if (rowStarted)
            ((SERVICE)this.BusinessEntity).RejectRowChanges();
          ExceptionLogger.Log(ex.Message, ImportErrorLog);

          if (RecordSkipped != null)
            RecordSkipped(null, null);
        }
      } // while    
      // Save all at once at to reduce number of firebird database transaction 
      this.BusinessEntity.Save(); 
    }

    /// <summary>
    /// Filters the cached vehicles for a vehicle number or VIN equal to the identifier, with
    /// apostrophes escaped. It returns the first filtered row's ID, and the filter stays set until
    /// the next call.
    /// </summary>
    private int getVehicleID(String VehicleIdentifier)
    {
      if (String.IsNullOrEmpty(VehicleIdentifier))
      {
        throw new ApplicationException("The vehicle identifier is missing or not mapped.");
      }
      else
      {
        VehicleList.Filter = "VEHICLENUMBER = '" + Utilities.EscapeApostrophes(VehicleIdentifier) + "'" +
                             "OR VIN = '" + Utilities.EscapeApostrophes(VehicleIdentifier) + "'";

        if (VehicleList.RowCount == 0)
          throw new ApplicationException("The vehicle identifier (" + VehicleIdentifier + ") was not found in the database.");
          

        return VehicleList.VEHICLEID;                                                                                              
      }
    }

    /// <summary>
    /// Filters the cached service items by description. When none matches, a "Maintenance" item is
    /// added to the cache and saved, and the ID of the row the list is positioned on is returned.
    /// </summary>
    private int getServiceID(String ServiceName)
    {
      if (String.IsNullOrEmpty(ServiceName))
      {
        throw new ApplicationException("The name of the service is missing or not mapped.");
      }
      else
      {
        ServiceItemList.Filter = "DESCRIPTION = '" + Utilities.EscapeApostrophes(ServiceName) + "'";

        if (ServiceItemList.RowCount == 0)
        {          
          ServiceItemList.AddNew();

          ServiceItemList.DESCRIPTION = ServiceName;
          ServiceItemList.TYPE = "Maintenance";
          ServiceItemList.Save();          
        }

        return ServiceItemList.SERVICEITEMID;
      }      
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

    /// <summary>
    /// Static, so one cache serves every ServiceLogImporter instance and persists between imports.
    /// </summary>
    private static VEHICLE vehicleList;
    public static VEHICLE VehicleList
    {
      get
      {
        if (vehicleList == null)
        {
          InitializeVehicleList();
        }

        return vehicleList;
      }
    }

    private static SERVICEITEM serviceItemList;
    public static SERVICEITEM ServiceItemList
    {
      get
      {
        if (serviceItemList == null)
        {
          InitializeServiceItemList();
        }

        return serviceItemList;
      }
    }

    /// <summary>
    /// Replaces the cache with a fresh load of the whole vehicle table, dropping any filter left on
    /// the previous one.
    /// </summary>
    public static void InitializeVehicleList()
    {
      // Cache the entire vehilce table for lookup
      vehicleList = new VEHICLE();
      vehicleList.LoadAll();
    }

    public static void InitializeServiceItemList()
    {
      serviceItemList = new SERVICEITEM();
      serviceItemList.LoadAll();            
    }

    /// <summary>
    /// Returns a string value from the CSV file, trimmed, or an empty string if the column is not mapped.
    /// </summary>
    private string getStringValue(string ColumnName)
    {
      // Reads the static CsvFile's current record, so the result is meaningful only inside the
      // read loop.
      if (isColumnMapped(ColumnName))
      {
        return CsvFile[getSourceColumnNumber(ColumnName)].ToString().Trim();
      }
      else
      {
        return String.Empty;
      }
    }

    private static Boolean dateIsValid(String DateValue)
    {
      DateTime DateValueAsDateTime;      
      return DateTime.TryParse(DateValue, out DateValueAsDateTime);                 
    }

    private static Boolean decimalIsValid(String DecimalValue)
    {
      decimal DecimalValueAsDecimal;
      return decimal.TryParse(DecimalValue, out DecimalValueAsDecimal);
    }

    /// <summary>
    /// Returns -1.00 for empty or unparseable text. For example, "abc" gives -1.00, and "1200.5"
    /// gives 1200.5 in a culture that uses a dot as decimal separator.
    /// </summary>
    private static decimal getDecimal(String DecimalValue)
    {
      decimal DecimalValueAsDecimal;
      if (decimal.TryParse(DecimalValue, out DecimalValueAsDecimal))
      {
        return DecimalValueAsDecimal;
      }
      else
      {
        return -1.00M;
      }
    }

    private DateTime getDate(String DateValue)
    {
      DateTime DateValueAsDateTime;
      if (DateTime.TryParse(DateValue, out DateValueAsDateTime))
      {
        return DateValueAsDateTime;
      }
      else
      {
        return DateTime.Today;
      }
    }

    private Boolean isColumnMapped(String ColumnName)
    {
      return (getSourceColumnNumber(ColumnName) != -1);
    }

    #endregion
  }
}
