using System;
using System.Data;
using MyGeneration.dOOdads;
using DAL = TelreRo.VehicleManager.DAL;
using System.Collections;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Csv;
using System.Text.RegularExpressions;
using System.IO;

namespace TelreRo.VehicleManager.BLL
{
	public class FUELLOGForImport : DAL._FUELLOG
	{
		/// <summary>
		/// Running state for PrepareToSave: the end odometer of the previous row for the current
		/// vehicle, starting from the highest stored reading before the first row's fill-up date.
		/// </summary>
		private decimal lastEndOdometer = decimal.Zero;
		/// <summary>
		/// The vehicle's stored odometer reading, read once per vehicle; the vehicle is only
		/// updated when lastEndOdometer ends up above it.
		/// </summary>
		private decimal currentVehicleOdometer = decimal.Zero;
		/// <summary>
		/// The vehicle whose rows PrepareToSave is walking; -1 until the first row is read.
		/// </summary>
		private int currentVehicleID = -1;
		public FUELLOGForImport() : base() 
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// Loads every fuel log row for the given vehicle into this entity at construction.
		/// </summary>
		public FUELLOGForImport(int VehicleID) : base()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
			this.Where.VEHICLE_ID.Value = VehicleID;
			this.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;

			Query.Load();
		}

		public float PricePerUnit
		{
			get
			{
				if (this.VOLUME > 0)
				{
					return this.TOTAL / this.VOLUME;
				}
				else
				{
					return Single.Parse("3");
				}
			}
		}
        /// <summary>
        /// Starting reading derived as end minus change, e.g. end 12500 and change 300 give 12200;
        /// NaN if either column is null, because those getters map null to NaN.
        /// </summary>
        public float BEGINODOMETER
        {
            get
            {
                if (!Single.IsNaN(this.ENDODOMETER) && !Single.IsNaN(this.ODOMETERCHANGE))
                {
                    return this.ENDODOMETER - this.ODOMETERCHANGE;
                }
                return Single.NaN;
            }
        }

		/// <summary>
		/// Null FUELLOGID reads as 0, so rows not yet saved can be read without a null-column
		/// error.
		/// </summary>
		public override int FUELLOGID
		{
			get
			{
				if (this.IsColumnNull("FUELLOGID"))
				{
					return 0;
				}
				return base.FUELLOGID;
			}
			set
			{
				base.FUELLOGID = value;
			}
		}

		/// <summary>
		/// Null reads as NaN rather than throwing, so callers such as BEGINODOMETER and
		/// PrepareToSave can test with Single.IsNaN.
		/// </summary>
		public override float ODOMETERCHANGE
		{
			get
			{
				if (this.IsColumnNull("ODOMETERCHANGE"))
				{
					return Single.NaN;
				}
				return base.ODOMETERCHANGE;
			}
			set
			{
				base.ODOMETERCHANGE = value;
			}
		}

		public override float ENDODOMETER
		{
			get
			{
				if (this.IsColumnNull("ENDODOMETER"))
				{
					return Single.NaN;
				}
				return base.ENDODOMETER;
			}
			set
			{
				base.ENDODOMETER = value;
			}
		}

		/// <summary>
		/// A null fill-up date reads as today's date, the same fallback getDate uses for
		/// unparseable CSV dates.
		/// </summary>
		public override DateTime FILLUPDATE
		{
			get
			{
				if (this.IsColumnNull("FILLUPDATE"))
				{
					return DateTime.Today;
				}
				return base.FILLUPDATE;
			}
			set
			{
				base.FILLUPDATE = value;
			}
		}

		public override float VOLUME
		{
			get
			{
				if (this.IsColumnNull("VOLUME"))
				{
					return Single.NaN;
				}
				return base.VOLUME;
			}
			set
			{
				base.VOLUME = value;
			}
		}

		public override float TOTAL
		{
			get
			{
				if (this.IsColumnNull("TOTAL"))
				{
					return Single.NaN;
				}
				return base.TOTAL;
			}
			set
			{
				base.TOTAL = value;
			}
		}

		/// <summary>
		/// Null foreign keys in this and the next three properties read as -1, a value not
		/// otherwise used as a key here.
		/// </summary>
		public override int DRIVER_ID
		{
			get
			{
				if (this.IsColumnNull("DRIVER_ID"))
				{
					return -1;
				}
				return base.DRIVER_ID;
			}
			set
			{
				base.DRIVER_ID = value;
			}
		}

		public override int FUELGRADE_ID
		{
			get
			{
				if (this.IsColumnNull("FUELGRADE_ID"))
				{
					return -1;
				}
				return base.FUELGRADE_ID;
			}
			set
			{
				base.FUELGRADE_ID = value;
			}
		}

		public override int STATEPROVINCE_ID
		{
			get
			{
				if (this.IsColumnNull("STATEPROVINCE_ID"))
				{
					return -1;
				}
				return base.STATEPROVINCE_ID;
			}
			set
			{
				base.STATEPROVINCE_ID = value;
			}
		}

		public override int BRAND_ID
		{
			get
			{
				if (this.IsColumnNull("BRAND_ID"))
				{
					return -1;
				}
				return base.BRAND_ID;
			}
			set
			{
				base.BRAND_ID = value;
			}
		}

		/// <summary>
		/// Stored as an integer flag: the setter writes 1 or 0 and the getter treats only 1 as
		/// true; a null column reads as true.
		/// </summary>
		public bool ISBUSINESSEXPENSE
		{
			get
			{
				if (this.IsColumnNull("ISBUSINESSEXPENSE"))
				{
					return true;
				}
				return base.ISBUSINESSEXPENSE == 1;
			}
			set
			{
				base.ISBUSINESSEXPENSE = Convert.ToInt32(value);
			}
		}

		public bool ISCOMPLETEFILLUP
		{
			get
			{
				if (this.IsColumnNull("ISCOMPLETEFILLUP"))
				{
					return true;
				}
				return base.ISCOMPLETEFILLUP == 1;
			}
			set
			{
				base.ISCOMPLETEFILLUP = Convert.ToInt32(value);
			}
		}

		/// <summary>
		/// Loads this vehicle's rows dated strictly before FillUpDate, sorts them by ENDODOMETER
		/// descending and returns the current row's reading; with no earlier rows it returns 0, so
		/// the first fill-up's change equals its full end reading.
		/// </summary>
		private decimal getLastEndOdometer(int VehicleID, DateTime FillUpDate)
		{
			FUELLOG fuelLogList = new FUELLOG();

			fuelLogList.Where.VEHICLE_ID.Value = VehicleID;
			fuelLogList.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
			fuelLogList.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;

			fuelLogList.Where.FILLUPDATE.Value = FillUpDate;
			fuelLogList.Where.FILLUPDATE.Operator = WhereParameter.Operand.LessThan;

			if (fuelLogList.Query.Load())
			{
				fuelLogList.Sort = "ENDODOMETER DESC";
				return (decimal)fuelLogList.ENDODOMETER;
			}
			else
			{
				return decimal.Zero;
			}
		}

		/// <summary>
		/// Reads only the id and odometer columns of the vehicle; returns 0 if the vehicle row
		/// cannot be loaded.
		/// </summary>
		private decimal getVehicleCurrentOdometer(int VehicleID)
		{
			VEHICLE vehicleList = new VEHICLE();
			vehicleList.Query.AddResultColumn("VEHICLEID");
			vehicleList.Query.AddResultColumn("ODOMETERREADING");
			vehicleList.Where.VEHICLEID.Value = VehicleID;
			vehicleList.Where.VEHICLEID.Operator = WhereParameter.Operand.Equal;

			if (vehicleList.Query.Load())
			{
				return (decimal)vehicleList.ODOMETERREADING;
			}
			else
			{
				return decimal.Zero;
			}
		}

		/// <summary>
		/// Saves through its own VEHICLE object, so the vehicle's reading is written at once,
		/// before the fuel log rows are saved.
		/// </summary>
		private void setVehicleOdometer(int VehicleID, decimal OdometerReading)
		{
			VEHICLE vehicleList = new VEHICLE();
			vehicleList.LoadByPrimaryKey(VehicleID);
			vehicleList.ODOMETERREADING = (float)OdometerReading;
			vehicleList.Save();
		}

		/// <summary>
		/// Undoes the pending edits on the current row only; fillFromCsv uses this to drop a record
		/// that failed part-way.
		/// </summary>
		public void RejectRowChanges()
		{
			this.DataRow.RejectChanges();
		}

		/// <summary>
		/// PrepareToSave must run first so derived odometer values are filled in before the rows
		/// are written.
		/// </summary>
		public override void Save()
		{
			PrepareToSave();
			base.Save();
		}

		/// <summary>
		/// Fills gaps in added or changed rows from the row before for the same vehicle and raises
		/// each vehicle's stored odometer to the highest end reading reached.
		/// </summary>
		public void PrepareToSave()
		{
			// Restricts the view to new and edited rows, so unchanged rows loaded for matching are
			// neither recalculated nor walked.
			this.DefaultView.RowStateFilter = DataViewRowState.Added | DataViewRowState.ModifiedCurrent;
			if (this.RowCount == 0)
				return;

			// Sorting groups rows by vehicle and orders them by date and odometer, so each row's
			// "previous" reading is the row before it in this walk.
			this.Sort = "VEHICLE_ID, FILLUPDATE, ENDODOMETER";
			this.Rewind();
			this.currentVehicleID = this.VEHICLE_ID;
			this.lastEndOdometer = this.getLastEndOdometer(this.VEHICLE_ID, this.FILLUPDATE);
			this.currentVehicleOdometer = this.getVehicleCurrentOdometer(this.VEHICLE_ID);
			do
			{
				// On a change of vehicle, the finished vehicle's odometer is pushed if higher,
				// then the running values are reset from the database for the new one.
				if (this.VEHICLE_ID != currentVehicleID)
				{
					if (lastEndOdometer > currentVehicleOdometer)
					{
						setVehicleOdometer(currentVehicleID, lastEndOdometer);
					}
					this.lastEndOdometer = this.getLastEndOdometer(this.VEHICLE_ID, this.FILLUPDATE);
					this.currentVehicleOdometer = this.getVehicleCurrentOdometer(this.VEHICLE_ID);
					this.currentVehicleID = this.VEHICLE_ID;
				}
				// Missing or negative change is computed from the previous end: previous 1000 and
				// end 1250 give 250; with no end reading the change becomes 0.
				if (this.IsColumnNull("ODOMETERCHANGE") || this.ODOMETERCHANGE < 0)
				{
					if (!Single.IsNaN(this.ENDODOMETER))
					{
						this.ODOMETERCHANGE = this.ENDODOMETER - (float)this.lastEndOdometer;
					}
					else
					{
						this.ODOMETERCHANGE = (float)0;
					}
				}
				// Missing or negative end is previous end plus change: previous 1000 and change
				// 300 give 1300; if both were missing the change is 0 first, so end equals 1000.
				if (this.IsColumnNull("ENDODOMETER") || this.ENDODOMETER < 0)
				{
					if (!Single.IsNaN(this.ODOMETERCHANGE))
					{
						this.ENDODOMETER = (float)this.lastEndOdometer + this.ODOMETERCHANGE;
					}
					else
					{
						this.ENDODOMETER = (float)this.lastEndOdometer;
					}
				}
				// A null total is stored as 0 here.
				if (this.IsColumnNull("TOTAL"))
				{
					this.TOTAL = (float)0;
				}
				// Carries this row's end reading forward as the start of the next row for the same
				// vehicle.
				lastEndOdometer = (decimal)this.ENDODOMETER;
			} while (this.MoveNext());

			// The loop only updates a vehicle when the next one begins, so the last vehicle in the
			// sort is handled here.
			if (lastEndOdometer > currentVehicleOdometer)
			{
				setVehicleOdometer(currentVehicleID, lastEndOdometer);
			}
		}
	}

	public class ImportTemplateItems : DAL._ImportTemplateItems
	{
		public ImportTemplateItems() : base()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// Replaces a template's field mapping: existing items are deleted, then one item per index
		/// pairs a source column name with the FieldName of the DestinationFieldInfo at the same
		/// index.
		/// </summary>
		public static void SaveFieldMapping(ArrayList sourceColumns, ArrayList destinationColumns, int importTemplateID)
		{
			// The lists are read by matching index, so unequal counts are rejected before anything
			// is deleted.
			if (sourceColumns.Count != destinationColumns.Count)
			{
				throw new Exception("Source and destination column counts are not equal.");
			}

			deleteImportTemplateItems(importTemplateID);

			ImportTemplateItems itemsList = new ImportTemplateItems();
			for (int index = 0; index < sourceColumns.Count; index++)
			{
				itemsList.AddNew();
				itemsList.ImportTemplate_ID = importTemplateID;
				itemsList.ImportFieldName = Convert.ToString(sourceColumns[index]);
				itemsList.SystemFieldName = Convert.ToString(((DestinationFieldInfo)(destinationColumns[index])).FieldName);
			}
			// All new items are written in one Save after the loop.
			itemsList.Save();
		}

		/// <summary>
		/// Marks every item of the template deleted and saves; the RowCount check keeps the
		/// do-while from running on an empty result.
		/// </summary>
		private static void deleteImportTemplateItems(int templateID)
		{
			ImportTemplateItems itemsList = new ImportTemplateItems();
			itemsList.Where.ImportTemplate_ID.Value = templateID;
			itemsList.Where.ImportTemplate_ID.Operator = WhereParameter.Operand.Equal;
			itemsList.Query.Load();
			if (itemsList.RowCount > 0)
			{
				do
				{
					itemsList.MarkAsDeleted();
				} while (itemsList.MoveNext());
					
			}
			itemsList.Save();
		}
	}

	public class ImportTemplates : DAL._ImportTemplates
	{
		public ImportTemplates() : base()
		{
			this.ConnectionString = TelreRoDatabase.ConnectionString;
		}
	}

	/// <summary>
	/// Holds the shared import state in static fields, so all importers in the process see the same
	/// CSV reader, column mappings, pick list cache and personnel cache.
	/// </summary>
	public abstract class BusinessEntityImporterBase
	{
		private static FileInfo importErrorLog;
		private static ArrayList sourceColumns;
		private static ArrayList destinationColumns;
		private static CachedCsvReader csvFile;
		private static PickListValues pickListValues;
		private BusinessEntity businessEntity;
		private static PERSONNEL personnelList;

		private enum PersonnelIdentifierType
		{
			PersonnelNumber,
			NameCommaName,
			NameSpaceName,
			UnknownType
		}

		/// <summary>
		/// Clears the personnel cache so a new importer reloads personnel on first driver lookup.
		/// </summary>
		public BusinessEntityImporterBase()
		{
			personnelList = null;
		}

		/// <summary>
		/// Any exception while deleting the log, including one from a null ImportErrorLog, is
		/// ignored.
		/// </summary>
		public static void ClearImportErrorLog()
		{
			try
			{
				if (ImportErrorLog.Exists)
				{
					ImportErrorLog.Delete();
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Copies the current CSV record into the entity's current row: SourceColumns and
		/// DestinationColumns are read by the same index, each value is converted by the
		/// destination FieldType and written with SetColumn.
		/// </summary>
		public static void CopyCsvRowToBusinessEntity(BusinessEntity businessEntity)
		{
			for (int columnCount = 0; columnCount < SourceColumns.Count; columnCount++)
			{
				DestinationFieldInfo destField = (DestinationFieldInfo)DestinationColumns[columnCount];
				SourceFieldInfo sourceField = (SourceFieldInfo)SourceColumns[columnCount];
				object itemValue = CsvFile[sourceField.FieldNumber];
				string destFieldName = String.Empty;

				try
				{
					switch (destField.FieldType)
					{
						// The value is trimmed and cut to the same length AddMissingPickListValues
						// used, so it matches the text stored there; the pick list id goes into
						// the ForeignKey column.
						case "PickList":
							itemValue = itemValue.ToString().Trim();
							if (itemValue.ToString().Length > destField.MaxFieldLength)
							{
								itemValue = itemValue.ToString().Remove(destField.MaxFieldLength);
							}
							itemValue = GetPickListValue(itemValue.ToString().Trim(), destField);
							destFieldName = destField.ForeignKey;
							break;
						case "Lookup":
							if (itemValue.ToString().Length > destField.MaxFieldLength)
							{
								itemValue = itemValue.ToString().Remove(destField.MaxFieldLength);
							}
							itemValue = DirectDatabaseAccess.CaseInsensitiveLookupValue(destField.SourceTable,
								destField.SourceDisplayField, itemValue.ToString(), destField.SourceValueField);
							destFieldName = destField.ForeignKey;
							break;
						// The driver text is resolved to a personnel id by number or by name; see
						// getPersonnelID.
						case "DriverField":
							itemValue = getPersonnelID(itemValue.ToString().Trim());
							destFieldName = destField.ForeignKey;
							break;
						// Price per unit is only used by fillFromCsv to derive a total, and the
						// vehicle id is set there, so neither is copied.
						case "PricePerUnitField":
							continue;
						case "VehIDField":
							continue;
						default:
							destFieldName = destField.FieldName;
							break;
					}
				}
				catch (MissingDriverException mde)
				{
					// A driver, pick list value or lookup that cannot be found skips only this
					// column; the rest of the row is still copied.
					continue;
				}
				catch (MissingPickListException mpe)
				{
					continue;
				}
				catch (MissingLookUpException mle)
				{
					continue;
				}

				// String types may carry a length, e.g. "System.String30", so Contains matches
				// every string field and MaxFieldLength supplies the limit.
				if (destField.FieldType.Contains("System.String"))
				{
					itemValue = itemValue.ToString().Trim();
					if (itemValue.ToString().Length > destField.MaxFieldLength)
					{
						itemValue = itemValue.ToString().Remove(destField.MaxFieldLength);
					}
				}
				if (destField.FieldType == "System.Byte")
				{
					itemValue = Utilities.ConvertStringToByteArray(itemValue.ToString());
				}
				// Only "no", "false" or "0" (any case, trimmed) become 0; anything else, a blank
				// cell included, becomes 1.
				if (destField.FieldType == "System.Boolean")
				{
					if (itemValue.ToString().ToLower().Trim() == "no" || itemValue.ToString().ToLower().Trim() == "false" || itemValue.ToString().Trim() == "0")
					{
						itemValue = 0;
					}
					else
					{
						itemValue = 1;
					}
				}
				// Keeps only digits, dots and commas, so "$3.49" becomes "3.49" and a leading
				// minus sign is dropped.
				if (destField.FieldType == "System.Single")
				{
					itemValue = Regex.Replace(itemValue.ToString(), "[^.,0-9]", "");
				}
				// A blank cell for a non-string field is not written, so the column keeps its
				// default or existing value.
				if (itemValue is string && ((string)itemValue).Trim().Length == 0 && !destField.FieldType.Contains("System.String"))
					continue;
				businessEntity.SetColumn(destFieldName, itemValue);
			}
		}

		public BusinessEntity BusinessEntity
		{
			get
			{
				return businessEntity;
			}
			set
			{
				businessEntity = value;
			}
		}

		public static CachedCsvReader CsvFile
		{
			get
			{
				return csvFile;
			}
			set
			{
				csvFile = value;
			}
		}

		public static FileInfo ImportErrorLog
		{
			get
			{
				return importErrorLog;
			}
			set
			{
				importErrorLog = value;
			}
		}

		public static ArrayList SourceColumns
		{
			get
			{
				return sourceColumns;
			}
			set
			{
				sourceColumns = value;
			}
		}

		public static ArrayList DestinationColumns
		{
			get
			{
				return destinationColumns;
			}
			set
			{
				destinationColumns = value;
			}
		}

		/// <summary>
		/// Returns the CSV field number paired with the destination that has this label, or -1 when
		/// the label is not mapped.
		/// </summary>
		protected int getSourceColumnNumber(string DestinationFieldLabel)
		{
			for (int columnCount = 0; columnCount < DestinationColumns.Count; columnCount++)
			{
				DestinationFieldInfo destField = (DestinationFieldInfo)DestinationColumns[columnCount];
				SourceFieldInfo sourceField = (SourceFieldInfo)SourceColumns[columnCount];
				if (destField.FieldLabel == DestinationFieldLabel)
				{
					return sourceField.FieldNumber;
				}
			}
			return -1;
		}

		/// <summary>
		/// Adds every distinct, non-empty value of each pick-list column that is not yet in its
		/// pick list, then reloads the cache so GetPickListValue also sees the new rows.
		/// </summary>
		protected static void AddMissingPickListValues(CachedCsvReader CsvFile)
		{
			pickListValues = new PickListValues();
			pickListValues.LoadAll();

			for (int columnCount = 0; columnCount < DestinationColumns.Count; columnCount++)
			{
				DestinationFieldInfo destField = (DestinationFieldInfo)DestinationColumns[columnCount];
				SourceFieldInfo sourceField = (SourceFieldInfo)SourceColumns[columnCount];
				if (destField.FieldType == "PickList")
				{
					ArrayList uniqueSourceColumnValues = CsvFile.GetDistinctValues(sourceField.FieldNumber);
					foreach (object uniqueSourceColumnValue in uniqueSourceColumnValues)
					{
						string newValue = uniqueSourceColumnValue.ToString().Trim();
						// Values are trimmed and truncated here the same way as in
						// CopyCsvRowToBusinessEntity, so both sides compare identical text.
						if (newValue.Length > destField.MaxFieldLength)
						{
							newValue = newValue.Remove(destField.MaxFieldLength);
						}
						pickListValues.Filter = "PickList_ID = " + destField.PickListID.ToString() + " AND DisplayText = '" + Utilities.EscapeApostrophes(newValue) + "'";
						if (pickListValues.RowCount < 1 && !string.IsNullOrEmpty(newValue))
						{
							pickListValues.AddNew();
							pickListValues.PickList_ID = destField.PickListID;
							pickListValues.DisplayText = newValue;
							pickListValues.Save();
						}
					}
				}
			}
			pickListValues = new PickListValues();
			pickListValues.LoadAll();
		}

		/// <summary>
		/// Loads all pick list values on first use, filters on pick list id and display text, and
		/// returns the id of the first match; no match throws MissingPickListException, which makes
		/// the caller skip the column.
		/// </summary>
		public static int GetPickListValue(string sourceColumnValue, DestinationFieldInfo fieldInfo)
		{
			if (pickListValues == null)
			{
				pickListValues = new PickListValues();
				pickListValues.LoadAll();
			}
			pickListValues.Filter = "PickList_ID = " + fieldInfo.PickListID.ToString() + " AND DisplayText = " + "'" + Utilities.EscapeApostrophes(sourceColumnValue) + "'";
			if (pickListValues.RowCount == 0)
			{
				throw new MissingPickListException("The pick list value '" + sourceColumnValue + "' was not found in the [" + fieldInfo.FieldName + "] field.");
			}
			return pickListValues.PickListValueID;
		}

		/// <summary>
		/// Resolves a driver by personnel number or by a two-part name; blank input or no match
		/// throws MissingDriverException.
		/// </summary>
		private static int getPersonnelID(string PersonnelIdentifier)
		{
			string[] nameParts = new string[0];
			if (personnelList == null)
			{
				loadPersonnel();
			}

			PersonnelIdentifierType type= getIDType(PersonnelIdentifier);
			switch (type)
			{
				case PersonnelIdentifierType.UnknownType:
					throw new MissingDriverException();
				case PersonnelIdentifierType.PersonnelNumber:
					personnelList.Filter = "PERSONNELNUMBER = " + "'" + Utilities.EscapeApostrophes(PersonnelIdentifier) + "'";
					break;
				case PersonnelIdentifierType.NameCommaName:
					// "Smith, John" has its spaces removed and splits to "Smith" and "John".
					PersonnelIdentifier = PersonnelIdentifier.Replace(" ", string.Empty);
					nameParts = PersonnelIdentifier.Split(',');
					break;
				case PersonnelIdentifierType.NameSpaceName:
					nameParts = PersonnelIdentifier.Split(' ');
					break;
			}

			// The first part is tried as last name and then, if nothing matches, as first name, so
			// "Smith John" and "John Smith" both find the same person; only the first two parts
			// are used.
			if (type == PersonnelIdentifierType.NameCommaName ||
				type == PersonnelIdentifierType.NameSpaceName)
			{
				personnelList.Filter = "LASTNAME = " + "'" + Utilities.EscapeApostrophes(nameParts[0]) + "' AND FIRSTNAME = '" + Utilities.EscapeApostrophes(nameParts[1]) + "'";
				if (personnelList.RowCount == 0)
				{
					personnelList.Filter = "FIRSTNAME = " + "'" + Utilities.EscapeApostrophes(nameParts[0]) + "' AND LASTNAME = '" + Utilities.EscapeApostrophes(nameParts[1]) + "'";
				}
			}

			if (personnelList.RowCount == 0)
			{
				throw new MissingDriverException();
			}
			return personnelList.PERSONNELID;
		}

		/// <summary>
		/// Decides the identifier form: no space and no comma means a personnel number, e.g.
		/// "E1042"; any comma means name-comma-name; otherwise a space means name-space-name; blank
		/// is unknown.
		/// </summary>
		private static PersonnelIdentifierType getIDType(string PersonnelIdentifier)
		{
			PersonnelIdentifier = PersonnelIdentifier.Trim();
			if (string.IsNullOrEmpty(PersonnelIdentifier))
			{
				return PersonnelIdentifierType.UnknownType;
			}
			if (!PersonnelIdentifier.Contains(" ") &&
				!PersonnelIdentifier.Contains(","))
			{
				return PersonnelIdentifierType.PersonnelNumber;
			}
			if (PersonnelIdentifier.Contains(","))
			{
				return PersonnelIdentifierType.NameCommaName;
			}
			else if (PersonnelIdentifier.Contains(" "))
			{
				return PersonnelIdentifierType.NameSpaceName;
			}

			return PersonnelIdentifierType.UnknownType;
		}

		/// <summary>
		/// Caches only the four columns getPersonnelID filters and returns.
		/// </summary>
		private static void loadPersonnel()
		{
			personnelList = new PERSONNEL();
			personnelList.Query.AddResultColumn("PERSONNELID");
			personnelList.Query.AddResultColumn("FIRSTNAME");
			personnelList.Query.AddResultColumn("LASTNAME");
			personnelList.Query.AddResultColumn("PERSONNELNUMBER");
			personnelList.Query.Load();
		}

	}

	/// <summary>
	/// Thrown by GetPickListValue; CopyCsvRowToBusinessEntity catches it to skip the column.
	/// </summary>
	public class MissingPickListException : ApplicationException
	{
		public MissingPickListException() : base()
		{
		}

		public MissingPickListException(string s) : base(s)
		{
		}

		public MissingPickListException(string s, System.Exception ex) : base(s, ex)
		{
		}
	}

	/// <summary>
	/// Caught in CopyCsvRowToBusinessEntity to skip a column whose lookup value is missing.
	/// </summary>
	public class MissingLookUpException : ApplicationException
	{
		public MissingLookUpException() : base()
		{
		}

		public MissingLookUpException(string s) : base(s)
		{
		}

		public MissingLookUpException(string s, System.Exception ex) : base(s, ex)
		{
		}
	}

	/// <summary>
	/// Thrown by getPersonnelID; caught in CopyCsvRowToBusinessEntity to skip the driver column.
	/// </summary>
	public class MissingDriverException : ApplicationException
	{
		public MissingDriverException()
			: base()
		{
		}

		public MissingDriverException(string s)
			: base(s)
		{
		}

		public MissingDriverException(string s, System.Exception ex)
			: base(s, ex)
		{
		}
	}

	/// <summary>
	/// Describes one target column of an import mapping: its name and label, a FieldType string
	/// that drives conversion, and where pick list or lookup values come from.
	/// </summary>
	public class DestinationFieldInfo
	{
		private string recordType;
		private string fieldName;
		private string fieldLabel;
		private string fieldType;
		private string sourceTable;
		private string sourceDisplayField;
		private string sourceValueField;
		private string foreignKey;
		private int pickListID;

		public DestinationFieldInfo()
		{
		}

		public string RecordType
		{
			get
			{
				return recordType;
			}
			set
			{
				recordType = value;
			}
		}

		public string FieldName
		{
			get
			{
				return fieldName;
			}
			set
			{
				fieldName = value;
			}
		}

		public string FieldLabel
		{
			get
			{
				return fieldLabel;
			}
			set
			{
				fieldLabel = value;
			}
		}

		public string FieldType
		{
			get
			{
				return fieldType;
			}
			set
			{
				fieldType = value;
			}
		}

		public string SourceTable
		{
			get
			{
				return sourceTable;
			}
			set
			{
				sourceTable = value;
			}
		}

		public string SourceDisplayField
		{
			get
			{
				return sourceDisplayField;
			}
			set
			{
				sourceDisplayField = value;
			}
		}

		public string SourceValueField
		{
			get
			{
				return sourceValueField;
			}
			set
			{
				sourceValueField = value;
			}
		}

		public string ForeignKey
		{
			get
			{
				return foreignKey;
			}
			set
			{
				foreignKey = value;
			}
		}

		public int PickListID
		{
			get
			{
				return pickListID;
			}
			set
			{
				pickListID = value;
			}
		}

		/// <summary>
		/// Reads a length suffix from FieldType: "System.String" gives 50, "System.String120" gives
		/// 120, and non-string types also give 50.
		/// </summary>
		public int MaxFieldLength
		{
			get
			{
				int lengthResult = 50;
				string fieldLengthSignature = "System.String";

				if (FieldType.Contains(fieldLengthSignature))
				{
					if (FieldType == fieldLengthSignature)
					{
						return lengthResult;
					}
					else
					{
						return Convert.ToInt32(FieldType.Substring(fieldLengthSignature.Length));
					}
				}
				else
				{
					return lengthResult;
				}
			}
		}
	}

	/// <summary>
	/// Imports fuel log rows from the shared CSV reader into one FUELLOGForImport entity and saves
	/// them all at the end; each record either updates a matching existing row or adds a new one.
	/// </summary>
	public class FuelLogImporter : BusinessEntityImporterBase, IBusinessEntityImporter
	{
		/// <summary>
		/// All four events are raised with a null sender and null arguments.
		/// </summary>
		public event EventHandler RecordImported;
		public event EventHandler RecordSkipped;
		public event EventHandler ImportStarted;
		public event EventHandler ImportCompleted;

		private bool updateMatchingRecords;
		private string sourceFileErrors;
		private Hashtable sourceFileWarnings;
		private string sourceFileWarningsDetail;
		private static VEHICLE vehicleList;

		public FuelLogImporter(bool UpdateMatchingRecords) : base()
		{
			BusinessEntity = new FUELLOGForImport();
			updateMatchingRecords = UpdateMatchingRecords;
		}

		/// <summary>
		/// Order matters: vehicles are reloaded, the error log cleared and missing pick list values
		/// added before any record is copied; ImportCompleted is raised even if the import throws.
		/// </summary>
		public void BeginImporting()
		{
			if (ImportStarted != null) { ImportStarted(null, null); }
			try
			{
				InitializeVehicleList();
				ClearImportErrorLog();
				addDependentFieldValues(CsvFile);
				fillFromCsv(CsvFile);
			}
			finally
			{
				if (ImportCompleted != null) { ImportCompleted(null, null); }
			}
		}

		/// <summary>
		/// Performs no checks and always reports the file as acceptable.
		/// </summary>
		public bool CheckSourceFile()
		{
			return true;
		}

		/// <summary>
		/// Defaults for a newly added row; mapped CSV values copied afterwards override them.
		/// </summary>
		private void setDefaultValues()
		{
			((FUELLOGForImport)BusinessEntity).ISBUSINESSEXPENSE = true;
			((FUELLOGForImport)BusinessEntity).ISCOMPLETEFILLUP = true;
		}

		private void addDependentFieldValues(CachedCsvReader CsvFile)
		{
			AddMissingPickListValues(CsvFile);
		}

		/// <summary>
		/// Loads all existing fuel logs so records can be matched against them, processes each CSV
		/// record in its own try block, and saves once after the loop, which runs PrepareToSave.
		/// </summary>
		private void fillFromCsv(CachedCsvReader CsvFile)
		{
			CsvFile.MoveToStart();
			((FUELLOGForImport)BusinessEntity).LoadAll();
			while (CsvFile.ReadNextRecord())
			{
				// The trial stops the import at its limit; the rows before are kept.
				if (global::VehicleManager.EntryPoint.TrialExceeded("FuelLog", BusinessEntity.DefaultView.Table.Select("", "", DataViewRowState.Added).Length))
					break;
				// Set once a row has been added or selected, so a failure before that point leaves
				// the entity untouched.
				bool rowStarted = false;
				try
				{
					string fillUpDate = getStringValue("Fill Up Date");
					string odometerChange = getStringValue("Odometer Change");
					string volume = getStringValue("Volume");
					string endOdometer = getStringValue("Ending Odometer");
					string vehicleIdentifier = getStringValue("VIN or Vehicle Number");
					string totalCost = getStringValue("Total Cost");
					string pricePerGallon = getStringValue("Price Per Unit");

					// An unknown or blank vehicle throws here, so the record is logged and skipped
					// before any row is added.
					int vehicleID = getVehicleID(vehicleIdentifier);

					// Unparseable or blank numbers come back as -1; since getDecimal drops minus
					// signs, -1 here means the value was missing.
					float endOdo = (float)getDecimal(endOdometer);
					decimal odoChange = getDecimal(odometerChange);
					decimal vol = getDecimal(volume);
					decimal total = getDecimal(totalCost);
					decimal ppg = getDecimal(pricePerGallon);
					DateTime fillDate = getDate(fillUpDate);

					bool createNewRecord = true;
					// A record matches an existing row on vehicle, date and end odometer, or on
					// vehicle and date alone when its end odometer is missing; the loop stops on
					// the matching row so the copy below overwrites it.
					if (updateMatchingRecords && BusinessEntity.RowCount > 0)
					{
						((FUELLOGForImport)BusinessEntity).Rewind();
						do
						{
							int currVehicleID = ((FUELLOGForImport)BusinessEntity).VEHICLE_ID;
							DateTime currFillDate = ((FUELLOGForImport)BusinessEntity).FILLUPDATE;
							float currEndOdo = ((FUELLOGForImport)BusinessEntity).ENDODOMETER;
							if ((endOdo >= 0
									&& vehicleID == currVehicleID
									&& fillDate == currFillDate
									&& endOdo == currEndOdo) ||
								(endOdo < 0
									&& vehicleID == currVehicleID
									&& fillDate == currFillDate))
							{
								createNewRecord = false;
								break;
							}
						} while (((FUELLOGForImport)BusinessEntity).MoveNext());
					}
					if (createNewRecord)
					{
						BusinessEntity.AddNew();
						((FUELLOGForImport)BusinessEntity).VEHICLE_ID = vehicleID;
						setDefaultValues();
					}
					// From here a failure must undo the added or selected row's partial changes.
					rowStarted = true;
					CopyCsvRowToBusinessEntity(BusinessEntity);
					// With no usable total but both volume and price parsed, the total is derived,
					// e.g. 12.5 units at 3.20 gives 40.00.
					if (total == decimal.MinusOne && vol != decimal.MinusOne && ppg != decimal.MinusOne)
					{
						total = vol * ppg;
						((FUELLOGForImport)BusinessEntity).TOTAL = (float)total;
					}

					if (RecordImported != null) { RecordImported(null, null); }
				}
				catch (Exception ex)
				{
					// Undoes the current row's changes, then the error is logged and the record
					// counted as skipped; the loop continues with the next record.
					if (rowStarted)
						((FUELLOGForImport)BusinessEntity).RejectRowChanges();
					ExceptionLogger.Log(ex.Message, BusinessEntityImporterBase.ImportErrorLog);
					if (RecordSkipped != null) { RecordSkipped(null, null); }
				}
			}
			((FUELLOGForImport)BusinessEntity).Save();
		}

		/// <summary>
		/// Matches the identifier against vehicle number or VIN in the cached vehicle list and
		/// returns the first match's id; a blank or unknown identifier throws.
		/// </summary>
		private int getVehicleID(string VehicleIdentifier)
		{
			if (string.IsNullOrEmpty(VehicleIdentifier))
			{
				throw new ApplicationException("The vehicle identifier is missing or not mapped.");
			}
			VehicleList.Filter = "VEHICLENUMBER = '" + Utilities.EscapeApostrophes(VehicleIdentifier) + "'" +
									"OR VIN = '" + Utilities.EscapeApostrophes(VehicleIdentifier) + "'";
			if (VehicleList.RowCount == 0)
			{
				throw new ApplicationException("The vehicle identifier (" + VehicleIdentifier + ") was not found in the database.");
			}
			return VehicleList.VEHICLEID;
		}

		public string SourceFileErrors
		{
			get
			{
				return sourceFileErrors;
			}
			set
			{
				sourceFileErrors = value;
			}
		}

		public Hashtable SourceFileWarnings
		{
			get
			{
				if (sourceFileWarnings == null)
				{
					sourceFileWarnings = new Hashtable();
				}
				return sourceFileWarnings;
			}
			set
			{
				sourceFileWarnings = value;
			}
		}

		public string SourceFileWarningsDetail
		{
			get
			{
				return sourceFileWarningsDetail;
			}
			set
			{
				sourceFileWarningsDetail = value;
			}
		}

		/// <summary>
		/// Loads the vehicle list on first use; BeginImporting also reloads it at the start of each
		/// import.
		/// </summary>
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

		public static void InitializeVehicleList()
		{
			vehicleList = new VEHICLE();
			vehicleList.LoadAll();
		}

		/// <summary>
		/// Returns the trimmed CSV text for a mapped destination label, or an empty string when the
		/// label is not mapped.
		/// </summary>
		private string getStringValue(string ColumnName)
		{
			if (isColumnMapped(ColumnName))
			{
				return CsvFile[getSourceColumnNumber(ColumnName)].ToString().Trim();
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Strips everything except digits, dots and commas before parsing, so "$1,234.50" parses
		/// to 1234.50 under a culture that uses commas for grouping; unparseable or empty text
		/// returns -1.
		/// </summary>
		private static decimal getDecimal(string DecimalValue)
		{
			string decText=Regex.Replace(DecimalValue, "[^.,0-9]", "");
			decimal returnDecimal;
			if (decimal.TryParse(decText, out returnDecimal))
			{
				return returnDecimal;
			}
			return decimal.MinusOne;
		}

		/// <summary>
		/// Unparseable or empty dates fall back to today.
		/// </summary>
		private DateTime getDate(string DateValue)
		{
			DateTime returnDate;
			if (DateTime.TryParse(DateValue, out returnDate))
			{
				return returnDate;
			}
			return DateTime.Today;
		}

		private bool isColumnMapped(string ColumnName)
		{
			return !(getSourceColumnNumber(ColumnName) == -1);
		}
	}
}
