using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	using System;
	using System.Data.Common;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Collections.Specialized;

	using MyGeneration.dOOdads;
	using TelreRo.Common;

	/// <summary>
	/// Vehicle inherits from _VEHICLE and has been customized
	/// to point to the correct database.
	/// </summary>
	public class Vehicle : _VEHICLE
	{
        private static ReminderCollection vehicleServiceSchedules;
		/// <summary>VehicleRemoved occurs if a Vehicle row is deleted.</summary>
		public static event EventHandler VehicleRemoved;
		/// <summary>VehicleAdded occurs if a new Vehicle row is created.</summary>
		public static event EventHandler VehicleAdded;
		public static event EventHandler VehicleUpdated;

		/// <summary>
		/// Subscribes once for the whole type, so a saved edit can replace SelectedVehicle before
		/// any other handler sees the event.
		/// </summary>
		static Vehicle()
		{
			VehicleUpdated += new EventHandler(Vehicle_VehicleUpdated);
		}

		/// <summary>
		/// Creates a new, empty Vehicle.
		/// </summary>
		public Vehicle()
		{
			// AddNew leaves one row in the Added state, so the first Save inserts it and raises
			// VehicleAdded.
			this.ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
			AddNew();
		}

		/// <summary>
		/// Constructor to create a vehicle row using the vehicle id
		/// </summary>
		/// <param name="vehicleID">unique identifier for a vehicle</param>
		public Vehicle(int vehicleID)
		{
			// The connection string is assigned first because LoadByPrimaryKey queries the
			// database.
			this.ConnectionString = TelreRo.VehicleMaintenance.DataAccess.VehicleMaintenanceDataAccessBase.ConnectionString;
			this.LoadByPrimaryKey(vehicleID);
		}

		/// <summary>
		/// One selection is shared by the whole application, not kept per form.
		/// </summary>
		static Vehicle selectedVehicle;
		/// <summary>
		/// Gets and sets the currently selected vehicle
		/// </summary>
		public static Vehicle SelectedVehicle
		{
			get { return selectedVehicle; }
			set { selectedVehicle = value; }
		}

		/// <summary>
		/// Field to uniquely identify vehicle.  Overriding to handle
		/// a new (blank) row not returning DBNull.Value.
		/// </summary>
		public override int VEHICLEID
		{
			get
			{
				// An unsaved row reads as 0 here, so all unsaved vehicles share the ID 0.
				if (String.IsNullOrEmpty(this.s_VEHICLEID))
					return 0;
				else
					return base.VEHICLEID;
			}
			set
			{
				base.VEHICLEID = value;
			}
		}

		/// <summary>
		/// Field for a vehicles model year.  Overriding to default to the current year.
		/// </summary>
		public override int MODELYEAR
		{
			get
			{
				if (String.IsNullOrEmpty(this.s_MODELYEAR))
					return System.DateTime.Today.Year;
				else
					return base.MODELYEAR;
			}
			set
			{
				base.MODELYEAR = value;
			}
		}

		/// <summary>
		/// Field for the vehicles odometer reading.  Overriding to handle a new (blank) row not returning DBNull.Value.
		/// </summary>
		public override float ODOMETERREADING
		{
			get
			{
				if (String.IsNullOrEmpty(this.s_ODOMETERREADING))
					return 0;
				else
					return base.ODOMETERREADING;
			}
			set
			{
				base.ODOMETERREADING = value;
			}

		}
	
		/// <summary>
		/// Field for the vehicles license renewal date.  Overriding to default to the current date.
		/// </summary>
		public override DateTime LICENSERENEWAL
		{
			get
			{
				if (String.IsNullOrEmpty(this.s_LICENSERENEWAL))
					return System.DateTime.Today;
				else
					return base.LICENSERENEWAL;
			}
			set
			{
				base.LICENSERENEWAL = value;
			}

		}

		/// <summary>
		/// Field for the vehicles next insurance premium due date.  
		/// Overriding to default to the current date.
		/// </summary>
		public override DateTime INSURANCEDUEDATE
		{
			get
			{
				if (String.IsNullOrEmpty(this.s_INSURANCEDUEDATE))
					return System.DateTime.Today;
				else
					return base.INSURANCEDUEDATE;
			}
			set
			{
				base.INSURANCEDUEDATE = value;
			}

		}

		/// <summary>
		/// Field for the vehicles insurance premium.  Overriding to handle a new (blank) row not returning DBNull.Value.
		/// </summary>
		public override float INSURANCEPREMIUM
		{
			get
			{
                // NaN marks a missing premium. Test it with float.IsNaN, because NaN never equals
                // itself.
                if (String.IsNullOrEmpty(s_INSURANCEPREMIUM))
					return float.NaN;
				else
					return base.INSURANCEPREMIUM;
			}
			set
			{
				base.INSURANCEPREMIUM = value;
			}

		}

        /// <summary>
        /// Gets or Sets the Vehicle's owner
        /// </summary>
        public override int PERSONNEL_ID
        {
            get
            {
                // -1 stands for no owner in both directions: reading a null gives -1, and
                // assigning -1 stores a null.
                if (IsColumnNull(ColumnNames.PERSONNEL_ID))
                    return -1;
                else
                    return base.PERSONNEL_ID;
            }
            set
            {
                if (value == -1)
                    SetColumnNull(ColumnNames.PERSONNEL_ID);
                else
                    base.PERSONNEL_ID = value;
            }
        }

		/// <summary>
		/// Returns the larger of the largest odometer reading for which this vehicle has an entry
		/// and the odometer of this vehicle.
		/// </summary>
		public float MaxOdometer
		{
			get
			{
				// Example: a fuel entry at 12000 and a vehicle reading of 11850 give 12000.
				float fuelOdometer = TelreRo.VehicleMaintenance.DataAccess.VehicleDataSet.MaxOdometer(this.VEHICLEID);
				float vehicleOdometer = this.ODOMETERREADING;
				if (fuelOdometer > vehicleOdometer)
				{
					return fuelOdometer;
				}
				else
				{
					return vehicleOdometer;
				}
			}
		}

		/// <summary>
		/// Returns the largest odometer reading for which this vehicle has an entry.
		/// </summary>
		public float MaxFuelEndOdometer
		{
			get
			{
				float fuelOdometer = TelreRo.VehicleMaintenance.DataAccess.VehicleDataSet.MaxOdometer(this.VEHICLEID);
				float vehicleOdometer = this.ODOMETERREADING;
				return fuelOdometer;
			}
		}

        /// <summary>
        /// Gets or Sets the vehicle status
        /// </summary>
        public string Status
        {
            get
            {
                return ServiceStatusSummary;
            }
            set
            {
                // The assigned value is discarded. Assigning only raises VehicleUpdated, and the
                // getter always reads from the database.
                if (VehicleUpdated != null)
                    VehicleUpdated(this, null);
            }
        }

        /// <summary>
        /// Gets the vehicle's status summary string
        /// </summary>
        public string ServiceStatusSummary
        {
            get
            {
                // Stays "PastDue" when the scalar query returns DBNull. Every read runs the query
                // again.
                string statusSummary = "PastDue";
                ListDictionary parms = new ListDictionary();
                parms.Add("@VEHICLEID", this.VEHICLEID);
                object status = LoadFromSqlScalar
                    ("VEHICLE_STATUS_BY_VEHID", parms);
                if (status != System.DBNull.Value)
                    statusSummary = status.ToString();
                return statusSummary;
            }
        }

        /// <summary>
        /// Gets the vehicle's service schedule collection
        /// </summary>
        public ServiceScheduleCollection ServiceSchedules
        {
            get
            {
                return new ServiceScheduleCollection(this);
            }
        }

        /// <summary>
        /// Gets the vehicle's ReminderCollection.
        /// </summary>
        public ReminderCollection ReminderCollection
        {
            get
            {
                // Each access builds a new collection and overwrites the static field that all
                // vehicles share.
                vehicleServiceSchedules = new ReminderCollection(true);
                vehicleServiceSchedules.Filter = "VEHICLESTATUS = 1 AND VEHICLE_ID = " + this.VEHICLEID;
                return vehicleServiceSchedules;
            }
        }

		/// <summary>
		/// Property to set the picture filepath.  Also stores the picture, resized to fit within 200 by 200, and saves.
		/// </summary>
		public override string PICTUREFILEPATH
		{
			get
			{
				return base.PICTUREFILEPATH;
			}
			set
			{
				// The path is stored before the file is read. new Bitmap runs outside the try in
				// ReadBitmap2ByteArray, so a missing file throws here, after the path has changed
				// and before Save.
				base.PICTUREFILEPATH=value;
				PICTURE = ReadBitmap2ByteArray(value, true);
				// Setting the path saves the whole row at once, which raises VehicleAdded or
				// VehicleUpdated.
				Save();
			}
		}

		/// <summary>
		/// Overriding to handle a new row not allowing for DBNull.Value.
		/// </summary>
		public override int TYPE_ID
		{
			get
			{
				// Unlike PERSONNEL_ID, the setter does not turn -1 back into a null.
				if (IsColumnNull(ColumnNames.TYPE_ID))
					return -1;					
				else
					return base.TYPE_ID;
			}
			set
			{
				base.TYPE_ID=value;
			}
		}

		/// <summary>
		/// Overriding to handle a new row not allowing for DBNull.Value.
		/// </summary>
		public override int DEPT_ID
		{
			get
			{
				if (IsColumnNull(ColumnNames.DEPT_ID))
					return -1;					
				else
					return base.DEPT_ID;
			}
			set
			{
				base.DEPT_ID=value;
			}
		}

		/// <summary>
		/// Update() should be called when editting an existing vehicle.  It will perform the correct db operation
		/// based on the RowState (Added or Modified).  
		/// </summary>
		public int Update()
		{
            // A vehicle saved without a status gets 1.
            if (this.IsColumnNull(ColumnNames.STATUS))
                this.STATUS = 1;
            this.Save();
			// Read after Save, so the value comes from the saved row.
			return VEHICLEID;
		}

		/// <summary>
		/// Convenient method to delete this vehicle.
		/// </summary>
		public void Remove()
		{
            // Save below reads the ID from the original row version, because a deleted row has no
            // current values.
            this.MarkAsDeleted();
            this.Save();
        }

		/// <summary>
		/// Adds a part to the VEHICLEPART table
		/// </summary>
		/// <param name="partId">Unique identifier for a part</param>
		public void AddPart(int partId)
		{
			VehicleManager.BLL.VEHICLEPART.LinkPartToVehicle(partId, this.VEHICLEID);
		}

		/// <summary>
		/// Remove a part from the VEHICLEPART table
		/// </summary>
		/// <param name="partId">Unique identifier for a part</param>
		public void RemovePart(int partId)
		{
			VehicleManager.BLL.VEHICLEPART.UnlinkPartFromVehicle(partId, this.VEHICLEID);
		}

        /// <summary>
        /// Loads this vehicle's existing schedule for the item, or adds a new row, so applying a
        /// template again updates schedules instead of duplicating them.
        /// </summary>
        VehicleManager.BLL.SERVICESCHEDULE getServiceSchedule(
            int VehicleID, int ServiceItemID)
        {
            VehicleManager.BLL.SERVICESCHEDULE servSch = new VehicleManager.BLL.SERVICESCHEDULE();
            servSch.Where.SERVICEITEM_ID.Value = ServiceItemID;
            servSch.Where.SERVICEITEM_ID.Operator = WhereParameter.Operand.Equal;
            servSch.Where.SERVICEITEM_ID.Conjuction = WhereParameter.Conj.And;
            servSch.Where.VEHICLE_ID.Value = this.VEHICLEID;
            servSch.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            servSch.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;
            if (!servSch.Query.Load())
                servSch.AddNew();
            return servSch;
        }

        DateTime getNextDueDate(int VehicleID, int ServiceItemID, string CalendarFrequency)
        {
            DateTime nextDueDate = DateTime.MinValue;
            VehicleManager.BLL.SERVICE service = new VehicleManager.BLL.SERVICE();
            service.Where.VEHICLE_ID.Value = VehicleID;
            service.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            service.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;
            service.Where.SERVICEITEM_ID.Value = ServiceItemID;
            service.Where.SERVICEITEM_ID.Operator = WhereParameter.Operand.Equal;
            service.Where.SERVICEITEM_ID.Conjuction = WhereParameter.Conj.And;
            service.Query.AddOrderBy("COMPLETIONDATE", WhereParameter.Dir.DESC);
            service.Query.Top = 1;
            // The latest completion plus the calendar frequency. With no completion, the service
            // is due today.
            if (service.Query.Load())
                nextDueDate =
                    VehicleManager.BLL.SERVICESCHEDULE.IncrementDate(service.COMPLETIONDATE, CalendarFrequency);
            else
                nextDueDate = DateTime.Today;
            return nextDueDate;
        }

        float getNextDueOdometer(int VehicleID, int ServiceItemID, float OdometerFrequency)
        {
            float nextDueOdometer = 0;
            VehicleManager.BLL.SERVICE service = new VehicleManager.BLL.SERVICE();
            service.Where.VEHICLE_ID.Value = VehicleID;
            service.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
            service.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;
            service.Where.SERVICEITEM_ID.Value = ServiceItemID;
            service.Where.SERVICEITEM_ID.Operator = WhereParameter.Operand.Equal;
            service.Where.SERVICEITEM_ID.Conjuction = WhereParameter.Conj.And;
            service.Query.AddOrderBy("COMPLETIONDATE", WhereParameter.Dir.DESC);
            service.Query.Top = 1;
            // Example: last completed at 45000 with a frequency of 5000 gives 50000.
            if (service.Query.Load())
                nextDueOdometer = (service.COMPLETIONODOMETERREADING + OdometerFrequency);
            else
                nextDueOdometer = Convert.ToInt64(this.ODOMETERREADING);
            return nextDueOdometer;
        }

        public void ApplyTemplate(int TemplateID)
        {
            VehicleManager.BLL.SERVICETEMPLATEITEMS templateItems = new VehicleManager.BLL.SERVICETEMPLATEITEMS();
            templateItems.Where.SERVICETEMPLATE_ID.Value = TemplateID;
            templateItems.Where.SERVICETEMPLATE_ID.Operator = WhereParameter.Operand.Equal;
            if (templateItems.Query.Load())
            {
                do
                {
                    // The trial stops the template at its limit.
                    if (global::VehicleManager.EntryPoint.TrialExceeded("ServiceSchedule"))
                        return;
                    VehicleManager.BLL.SERVICESCHEDULE serviceSchedule =
                        getServiceSchedule(this.VEHICLEID, templateItems.SERVICEITEM_ID);
                    serviceSchedule.SERVICEITEM_ID = templateItems.SERVICEITEM_ID;
                    serviceSchedule.VEHICLE_ID = this.VEHICLEID;
                    serviceSchedule.CALENDARFREQUENCY = templateItems.FREQUENCYTIME;
                    // Parsed with the current culture, so the template text must match the user's
                    // number format.
                    serviceSchedule.ODOMETERFREQUENCY = Convert.ToInt64(templateItems.FREQUENCYODOMETER, System.Globalization.CultureInfo.CurrentCulture);
                    serviceSchedule.CALENDARREMINDERFREQUENCY = templateItems.CALENDARREMINDERFREQUENCY;
                    serviceSchedule.ODOMETERREMINDERFREQUENCY = templateItems.ODOMETERREMINDERFREQUENCY;
                    // Due values are set before the reminder values, because those are derived
                    // from them.
                    serviceSchedule.NEXTDUEDATE =
                        getNextDueDate(this.VEHICLEID,
                            templateItems.SERVICEITEM_ID, serviceSchedule.CALENDARFREQUENCY);
                    serviceSchedule.NEXTDUEODOMETER =
                        (long)getNextDueOdometer(this.VEHICLEID, templateItems.SERVICEITEM_ID, serviceSchedule.ODOMETERFREQUENCY);
                    // Example: due at 50000 with a reminder frequency of 500 gives a reminder at
                    // 49500.
                    serviceSchedule.NEXTREMINDERODOMETER =
                        serviceSchedule.NEXTDUEODOMETER - serviceSchedule.ODOMETERREMINDERFREQUENCY;
                    serviceSchedule.NEXTREMINDERDATE =
                        SERVICESCHEDULES.DecrementDate(serviceSchedule.NEXTDUEDATE,
                                serviceSchedule.CALENDARREMINDERFREQUENCY);
                    serviceSchedule.Save();
                } while (templateItems.MoveNext());
            }
        }

		/// <summary>
		/// Determines if another object equals this Vehicle
		/// </summary>
		/// <param name="obj">Object to test</param>
		/// <returns>True if equal</returns>
		public override bool Equals(object obj)
		{
			try
			{
				// A non-Vehicle throws InvalidCastException and yields false. A null cast succeeds
				// but is rejected below.
				Vehicle vehicle = (Vehicle)obj;

				if(vehicle != null)
				{
					// Equality is by ID only, so two unsaved vehicles, both with ID 0, are equal.
					return VEHICLEID.Equals(vehicle.VEHICLEID);
				}
			}
			catch (InvalidCastException)
			{
				return false;
			}

			return false;
		}

		/// <summary>
		/// Overridden to generate a hash for this Vehicle object.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Hashes the same ID that Equals compares, so equal vehicles hash alike.
			return VEHICLEID.GetHashCode();
		}

		/// <summary>
		/// Returns the common name of the vehicle and the vin, if available.
		/// </summary>
		public string Description
		{
			get
			{
				if(VIN.Length > 0)
				{
					return this.MODELYEAR.ToString() + " " + MAKE + " " + MODEL + " (VIN: " + VIN + ")";				
				}
				else
					return this.MODELYEAR.ToString() + " " + MAKE + " " + MODEL;				
			}
		}

		/// <summary>
		/// Returns the common name of the vehicle.
		/// </summary>
		public string ShortDescription
		{
			get
			{
				return this.MODELYEAR.ToString() + " " + MAKE + " " + MODEL;				
			}
		}

		/// <summary>
		/// Returns the common name of the vehicle and the vehiclenumber, if available.
		/// </summary>
		public string VehicleNumberDescription
		{
			get
			{
				string info = this.MODELYEAR.ToString();
				info +=  " " + MAKE + " " + MODEL + " ";
				if(VEHICLENUMBER.Length > 0)
				{
					info +=  "(" + VEHICLENUMBER + ")";
				}
				return info;
			}
		}

		/// <summary>
		/// Overridden from _VEHICLE. Determines which event to raise in special cases, then calls the base.
		/// </summary>
		public override void Save()
		{
			bool isDeleted = false;
			bool isNew = false;
			bool isModified = false;

			int vehicleId = -1;
			
			// Row state is captured before base.Save, which ends it as Unchanged or detached.
			if (this.DataRow.RowState == DataRowState.Deleted)
			{
				isDeleted = true;
				vehicleId = System.Convert.ToInt32(this.DataRow["VEHICLEID", DataRowVersion.Original]);
			}
			if (this.DataRow.RowState == DataRowState.Added)
			{
				isNew = true;
			}
			if (this.DataRow.RowState == DataRowState.Modified)
			{
				isModified = true;
			}

			base.Save();

			if (isDeleted && (VehicleRemoved != null))
			{
				// The sender is the boxed int ID, not the Vehicle, so handlers must cast it to
				// int.
				VehicleRemoved(vehicleId, null);
			}
			else if (isNew && (VehicleAdded != null))
			{
				VehicleAdded(this, null);
			}
			else if (isModified && (VehicleUpdated != null))
			{
                VehicleUpdated(this, null);
            }
		}

		/// <summary>
		/// Loads all vehicle columns except the picture.
		/// </summary>
		/// <returns>True if successful</returns>
		public bool LoadAllExceptPicture()
		{
			// PICTURE is left out so the image data is not fetched. A new column must be listed
			// here or it stays empty.
			this.Query.AddResultColumn("ENGINE");
			this.Query.AddResultColumn("EXTERIORCOLOR");
			this.Query.AddResultColumn("INSURANCEACCOUNT");
			this.Query.AddResultColumn("INSURANCECOMPANY");
			this.Query.AddResultColumn("INSURANCEDUEDATE");
			this.Query.AddResultColumn("INSURANCEPREMIUM");
			this.Query.AddResultColumn("LICENSENUMBER");
			this.Query.AddResultColumn("LICENSERENEWAL");
			this.Query.AddResultColumn("MAKE");
			this.Query.AddResultColumn("MODEL");
			this.Query.AddResultColumn("MODELYEAR");
			this.Query.AddResultColumn("NOTES");
			this.Query.AddResultColumn("ODOMETERREADING");
			this.Query.AddResultColumn("ODOMETERUNIT");
            this.Query.AddResultColumn("PERSONNEL_ID");
			this.Query.AddResultColumn("PICTUREFILEPATH");
			this.Query.AddResultColumn("TRANSMISSION");
			this.Query.AddResultColumn("VEHICLEID");
			this.Query.AddResultColumn("VEHICLENUMBER");
			this.Query.AddResultColumn("VIN");

			return this.Query.Load();
		}



		/// <summary>
		/// Converts an image from file to a byte array
		/// </summary>
		/// <param name="fileName">image's file name</param>
		/// <param name="reSize">If true resizes to fit within 200 wide by 200 high.</param>
		/// <returns>the converted image</returns>
		public static byte[] ReadBitmap2ByteArray(string fileName, bool reSize)
		{
			Bitmap bitmapImage = new Bitmap(fileName);
			try
			{
				if (reSize)
				{
					// Any failure in resizing or encoding yields an empty array instead of an
					// exception.
					bitmapImage = (Bitmap)resizeImage(bitmapImage);
				}
				System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

				bitmapImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
	
				return memoryStream.ToArray();
			}
			catch
			{
				return new System.IO.MemoryStream().ToArray();
			}
			finally
			{
				bitmapImage.Dispose();
			}
		}

		public static byte[] ReadBitmap2ByteArray(System.Drawing.Bitmap BitmapImage, bool reSize)
		{ 
			try
			{
				if (reSize)
				{
					BitmapImage = (Bitmap)resizeImage(BitmapImage);
				}
				System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();

				BitmapImage.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
	
				return memoryStream.ToArray();
			}
			catch
			{
				return new System.IO.MemoryStream().ToArray();
			}
			finally
			{
				BitmapImage.Dispose();
			}
		}


		public static System.Drawing.Image resizeImage(System.Drawing.Bitmap image)
		{
			// Runs before the size checks, so they see the normalized image.
			image.NormalizeOrientation();
			const int THUMB_WIDTH_MAX = 200;
			const int THUMB_HEIGHT_MAX = 200;
			ImageResize myResizer = new ImageResize();
            myResizer.Image = image;
            myResizer.PreserveAspectRatio = true;
            if (image.Size.Width > THUMB_WIDTH_MAX || image.Size.Height > THUMB_HEIGHT_MAX)
            {
                // Only the longer side is set. 400x300 gets Width 200, while 300x400 and square
                // images get Height 200. Images within 200x200 come back as the same instance.
                if (image.Size.Width > image.Size.Height)
                {
                    if (image.Size.Width > THUMB_WIDTH_MAX)
                        myResizer.Width = THUMB_WIDTH_MAX;
                }
                else
                {
                    myResizer.Height = THUMB_HEIGHT_MAX;
                }
                return myResizer.GetThumbnail();
            }
            else return image;
		}

        static void Vehicle_VehicleUpdated(object sender, EventArgs e)
        {
            // Puts the instance just saved in place of the selection, so it shows the latest
            // edits. The sender must be a Vehicle.
            if (Vehicle.SelectedVehicle != null && ((Vehicle)sender).VEHICLEID == Vehicle.SelectedVehicle.VEHICLEID)
                Vehicle.SelectedVehicle = ((Vehicle)sender);
        }




    }
}
