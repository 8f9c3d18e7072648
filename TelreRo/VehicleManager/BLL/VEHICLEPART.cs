using System;
using MyGeneration.dOOdads;
using TelreRo.VehicleManager.DAL;

namespace TelreRo.VehicleManager.BLL
{
	/// <summary>
	/// Links a VEHICLE to a PART and lets listeners know when a link
	/// is created or removed.
	/// </summary>
	public class VEHICLEPART : DAL._VEHICLEPART
	{
		/// <summary>
		/// Static events. PartLinkedToVehicle sends the new VEHICLEPART as sender;
		/// PartUnlinkedFromVehicle sends the vehicle id as a boxed int.
		/// </summary>
		public static event EventHandler PartLinkedToVehicle;
		public static event EventHandler PartUnlinkedFromVehicle;

		public VEHICLEPART()
		{
			this.ConnectionString = TelreRo.Common.DAL.TelreRoDatabase.ConnectionString;
		}

		/// <summary>
		/// remove the specified part
		/// </summary>
		/// <param name="PartID"></param>
		/// <param name="VehicleID"></param>
		public static void UnlinkPartFromVehicle(int PartID, int VehicleID)
		{
			VEHICLEPART Part = new VEHICLEPART();
			Part.Where.PART_ID.Value = PartID;
			Part.Where.PART_ID.Operator = WhereParameter.Operand.Equal;
			Part.Where.PART_ID.Conjuction = WhereParameter.Conj.And;
			Part.Where.VEHICLE_ID.Value = VehicleID;
			Part.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
			Part.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;
			Part.Query.Load();

			// No matching link means no delete and no event.
			if (Part.RowCount > 0)
			{
				// Read before MarkAsDeleted, since a deleted row's current values can no longer be
				// read.
				int vid = Part.VEHICLE_ID;

				Part.MarkAsDeleted();
				Part.Save();

				if (PartUnlinkedFromVehicle != null)
				{
					PartUnlinkedFromVehicle(vid, null);
				}
			}
		}

		/// <summary>
		/// Just create the link if it doesn't exist yet
		/// </summary>
		/// <param name="PartID"></param>
		/// <param name="VehicleID"></param>
		public static void LinkPartToVehicle(int PartID, int VehicleID)
		{
			VEHICLEPART Part = new VEHICLEPART();
			Part.Where.PART_ID.Value = PartID;
			Part.Where.PART_ID.Operator = WhereParameter.Operand.Equal;
			Part.Where.PART_ID.Conjuction = WhereParameter.Conj.And;
			Part.Where.VEHICLE_ID.Value = VehicleID;
			Part.Where.VEHICLE_ID.Operator = WhereParameter.Operand.Equal;
			Part.Where.VEHICLE_ID.Conjuction = WhereParameter.Conj.And;
			Part.Query.Load();

			// An existing link means nothing is saved and no event is raised, so calling twice
			// creates one link.
			if (Part.RowCount == 0)
			{
				Part.AddNew();
				Part.PART_ID = PartID;
				Part.VEHICLE_ID = VehicleID;
				Part.Save();

				if (PartLinkedToVehicle != null)
				{
					PartLinkedToVehicle(Part, null);
				}
			}
		}
	}
}
