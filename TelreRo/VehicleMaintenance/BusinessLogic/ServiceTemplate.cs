/*
 * Wraps one service template row and saves or deletes it through static ServiceTemplateDataSet
 * calls. A template starts as a new detached row, as the first row loaded for an id, or around a
 * row that another object owns. In that last case it holds no dataset, so Dispose has nothing to
 * release. Equality and hashing both rest on ServiceTemplateId.
 */
using System;
using System.Data;
using System.Globalization;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using TelreRo.VehicleManager.DAL;
using TelreRo.Common;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.DataAccess;

namespace TelreRo.VehicleMaintenance.BusinessLogic
{
	public class ServiceTemplate : IDisposable
	{
		ServiceTemplateDataSet servicetemplatedataset;
		DataRow servicetemplatedatarow;

		public ServiceTemplate()
		{		
			servicetemplatedataset = new ServiceTemplateDataSet();
			servicetemplatedatarow = servicetemplatedataset.Tables[0].NewRow();
		}

		public ServiceTemplate(int serviceTemplateId)
		{		
			servicetemplatedataset = new ServiceTemplateDataSet(serviceTemplateId, "SERVICETEMPLATEID");
			// Rows[0] throws IndexOutOfRangeException when no template has this id.
			servicetemplatedatarow = servicetemplatedataset.Tables[0].Rows[0];
		}

		public ServiceTemplate(DataRow serviceTemplateDataRow)
		{
			servicetemplatedatarow = serviceTemplateDataRow;
		}

		public int ServiceTemplateId
		{
			get
			{
				// Empty text, including a null column, reads as id 0, so unsaved templates compare
				// equal to each other.
				if(servicetemplatedatarow["SERVICETEMPLATEID"].ToString().Length > 0)
				    return Convert.ToInt32(servicetemplatedatarow["SERVICETEMPLATEID"].ToString(), CultureInfo.CurrentCulture);
				else
					return 0;
			}
			set
			{
				servicetemplatedatarow["SERVICETEMPLATEID"] = value;
			}
		}

		public string TemplateName
		{
			get
			{
				return servicetemplatedatarow["TEMPLATENAME"].ToString();
			}
			set
			{
				servicetemplatedatarow["TEMPLATENAME"] = value;
			}
		}

		/// <summary>
		/// Loads a fresh item collection on each access, filtered by this template's id.
		/// </summary>
		public ServiceTemplateItemCollection ServiceTemplateItems
		{
			get
			{
				return new ServiceTemplateItemCollection(ServiceTemplateId);
			}
		}

		public DataRow ToDataRow()
		{
			return servicetemplatedatarow;
		}

		public int Update()
		{
			//Create a new Datarow if one doesn't exist
			if (servicetemplatedataset == null)
			{
				servicetemplatedataset = new ServiceTemplateDataSet();
				DataRow newr = servicetemplatedataset.Tables[0].NewRow();
				foreach(DataColumn column in newr.Table.Columns)
				{
					newr[column.ColumnName] = servicetemplatedatarow[column.ColumnName];
				}
			}
			// A non-zero result is written into the row as the template id. A zero result keeps
			// the current id, and that id is returned in either case.
			int result = ServiceTemplateDataSet.Update(ToDataRow());
			if (result != 0)
			{
				ServiceTemplateId = result;
			}
			return ServiceTemplateId;
			
		}
		public void Remove()
		{
			ServiceTemplateDataSet.Remove(ToDataRow());
		}

		public void ApplyTo(Vehicle vehicle)
		{
			if (vehicle == null) 
				throw new ArgumentNullException("vehicle");
			// The vehicle's ApplyTemplate does the work, using only the template id.
			vehicle.ApplyTemplate(ServiceTemplateId);
		}

		public override string ToString()
		{
			return TemplateName;
		}

		public override bool Equals(object obj) 
		{
			try
			{
				ServiceTemplate that=(ServiceTemplate)obj;
				if (obj != null)
					return ServiceTemplateId.Equals(that.ServiceTemplateId);
			}
			catch (InvalidCastException)
			{
				return false;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return ServiceTemplateId.GetHashCode();
		}

		public void Dispose()  
		{
			Dispose(true);
			GC.SuppressFinalize(this);		
		}

		protected virtual void Dispose(bool disposing) 
		{
			if(disposing && servicetemplatedataset != null) 
			{
				servicetemplatedataset.Dispose();
			}
		}
		~ServiceTemplate() 
		{
			Dispose(false); 
		}
	}
}
