/*
 * Entity base bound to the PRICEPERUNITPERGRADE table as query source and mapping name, with no
 * typed columns.
 */
using System;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _PRICEPERUNITPERGRADE : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		public _PRICEPERUNITPERGRADE()
		{
			this.QuerySource = "PRICEPERUNITPERGRADE";
			this.MappingName = "PRICEPERUNITPERGRADE";
		}
	}
}
