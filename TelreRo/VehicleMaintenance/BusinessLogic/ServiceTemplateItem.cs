/*
 * Wraps one service template item row, which links a template to a service item with time and
 * odometer frequencies and reminder settings. Values are read and written directly on the row, and
 * Update and Remove pass it to static ServiceTemplateItemsDataSet calls. The id getters turn empty
 * text into 0, and the odometer getters supply defaults without writing them to the row.
 */
using System;
using System.Data;
using System.Globalization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using TelreRo.Common;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ServiceTemplateItem : IDisposable
	{
		ServiceTemplateItemsDataSet servicetemplateitemdataset;
		DataRow servicetemplateitemdatarow;

		public ServiceTemplateItem()
		{
			servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
			servicetemplateitemdatarow = servicetemplateitemdataset.Tables[0].NewRow();
		}

		/// <summary>
		/// Takes the first row loaded for the id. If there is none, it throws
		/// IndexOutOfRangeException.
		/// </summary>
		public ServiceTemplateItem(int serviceTemplateItemId)
		{
			servicetemplateitemdataset = new ServiceTemplateItemsDataSet(serviceTemplateItemId, "SERVICETEMPLATEITEMID");
			servicetemplateitemdatarow = servicetemplateitemdataset.Tables[0].Rows[0];
		}

		/// <summary>
		/// A wrapped row brings no dataset, so Dispose has nothing to release for it.
		/// </summary>
		public ServiceTemplateItem(DataRow serviceTemplateItemDataRow)
		{
			servicetemplateitemdatarow = serviceTemplateItemDataRow;
		}

		public int ServiceTemplateItemId
		{
			get
            {
                // Null and empty columns both give empty text, so an unsaved item reads as id 0.
                if (servicetemplateitemdatarow["SERVICETEMPLATEITEMID"].ToString().Length > 0)
                    return Convert.ToInt32(servicetemplateitemdatarow["SERVICETEMPLATEITEMID"].ToString(), CultureInfo.CurrentCulture);
                else
					return 0;
            }
			set
			{
                servicetemplateitemdatarow["SERVICETEMPLATEITEMID"] = value;
			}
		}

		public int ServiceTemplateId
		{
			get
            {
                if (servicetemplateitemdatarow["SERVICETEMPLATE_ID"].ToString().Length > 0)
                    return Convert.ToInt32(servicetemplateitemdatarow["SERVICETEMPLATE_ID"].ToString(), CultureInfo.CurrentCulture);
                else
					return 0;
            }
			set
			{
                servicetemplateitemdatarow["SERVICETEMPLATE_ID"] = value;
			}
		}

		public int ServiceItemId
		{
			get
			{
                if (servicetemplateitemdatarow["SERVICEITEM_ID"].ToString().Length > 0)
                    return Convert.ToInt32(servicetemplateitemdatarow["SERVICEITEM_ID"].ToString(), CultureInfo.CurrentCulture);
                else
					return 0;
			}
			set
			{
                servicetemplateitemdatarow["SERVICEITEM_ID"] = value;
			}
		}

		public string FrequencyTime
		{
			get
			{
                return servicetemplateitemdatarow["FREQUENCYTIME"].ToString();
			}
			set
			{
                servicetemplateitemdatarow["FREQUENCYTIME"] = value;
			}
		}


		/// <summary>
		/// Missing values read as "3000". That default is not written back, so the row stays empty
		/// until the setter is used.
		/// </summary>
		public string FrequencyOdometer
		{
			get
			{
                if (servicetemplateitemdatarow["FREQUENCYODOMETER"].ToString().Length == 0)
                {
                    return "3000";
                }
                else
                return servicetemplateitemdatarow["FREQUENCYODOMETER"].ToString();
			}
			set
			{
                servicetemplateitemdatarow["FREQUENCYODOMETER"] = value;
			}		
		}

        public string CalendarReminderFrequency
        {
            get
            {
                return servicetemplateitemdatarow["CALENDARREMINDERFREQUENCY"].ToString();
            }
            set
            {
                servicetemplateitemdatarow["CALENDARREMINDERFREQUENCY"] = value;
            }
            
        }

        /// <summary>
        /// Missing values read as "500", the same reminder distance that SERVICESCHEDULES.Save
        /// assigns when its column is null.
        /// </summary>
        public string OdometerReminderFrequency
        {
            get
            {
                if (servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString().Length == 0)
                {
                    return "500";
                }
                else
                    return servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"].ToString();
            }
            set
            {
                // The stored value is what ParseToInt64 returns, not the text itself, while the
                // getter hands back text.
                servicetemplateitemdatarow["ODOMETERREMINDERFREQUENCY"] = value.ParseToInt64(true);
            }
        }




		public DataRow ToDataRow()
		{
			return servicetemplateitemdatarow;
		}

		public int Update()
		{
			//Create a new Datarow if one doesn't exist
			if (servicetemplateitemdataset == null)
			{
				servicetemplateitemdataset = new ServiceTemplateItemsDataSet();
				DataRow newr = servicetemplateitemdataset.Tables[0].NewRow();
				foreach(DataColumn column in newr.Table.Columns)
				{
					newr[column.ColumnName] = servicetemplateitemdatarow[column.ColumnName];
				}
			}

			// Returns the raw result rather than the item id, unlike ServiceTemplate.Update. A
			// zero result therefore gives 0 even for an item that already has an id.
			int result = ServiceTemplateItemsDataSet.Update(ToDataRow());
			if (result != 0)
			{
				// A non-zero result is written into the row as the item id.
				ServiceTemplateItemId = result;
			}
			return result;
		}
		public void Remove()
		{
			ServiceTemplateItemsDataSet.Remove(ToDataRow());
		}

		/// <summary>
		/// Equality rests on ServiceTemplateItemId alone, so two unsaved items with id 0 are equal.
		/// An object of another type gives false through the failed cast.
		/// </summary>
		public override bool Equals(object obj) 
		{
			try
			{
				ServiceTemplateItem that=(ServiceTemplateItem)obj;
				if (obj != null)
					return ServiceTemplateItemId.Equals(that.ServiceTemplateItemId);
			}
			catch (InvalidCastException)
			{
				return false;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return ServiceTemplateItemId.GetHashCode();
		}

		public void Dispose()  
		{
			Dispose(true);
			GC.SuppressFinalize(this);		
		}

		protected virtual void Dispose(bool disposing) 
		{
			if(disposing && servicetemplateitemdataset != null) 
			{
				servicetemplateitemdataset.Dispose();
			}
		}
		~ServiceTemplateItem() 
		{
			Dispose(false); 
		}
	}
}
