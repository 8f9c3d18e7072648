using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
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

		public bool LoadAll()
		{
			return base.Query.Load();
		}

		public virtual int FUELGRADE_ID
		{
			get
			{
				return base.Getint("FUELGRADE_ID");
			}
		}

		public virtual string FUELGRADE
		{
			get
			{
				return base.Getstring("FUELGRADE");
			}
		}

		public virtual double PRICEPERUNIT
		{
			get
			{
				return base.Getdouble("PRICEPERUNIT");
			}
		}

		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			return null;
		}
	}
}
