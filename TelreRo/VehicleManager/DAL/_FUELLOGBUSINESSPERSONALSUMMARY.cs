/*
 * Maps rows of the FUELLOGBUSINESSPERSONALSUMMARY query source onto a dOOdads FirebirdSqlEntity.
 * Each of its 26 columns appears twice: as a typed property, and as an s_ string property in which
 * the empty string stands for a database null. Reading a column property on Where or Aggregate
 * creates or reuses a parameter object, binds it to a new FbParameter from Parameters and
 * registers it on the entity's Query, which LoadAll then runs. ColumnNames and PropertyNames
 * translate names through lazily filled static hashtables. The insert, update and delete command
 * getters return null, so no write commands are built here.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work through a concrete subclass. Each column is wired in many parallel
	/// places. These are the typed property, the s_ property, Parameters, ColumnNames,
	/// PropertyNames with both hashtables, and StringPropertyNames. In each of WhereClause and
	/// AggregateClause there are also the tear-off getter, the cached property, its backing field
	/// and its line in the reset method. Adding or renaming a column means touching every one of
	/// them; a place left out makes that column unreachable along that path.
	/// </summary>
	public abstract class _FUELLOGBUSINESSPERSONALSUMMARY : FirebirdSqlEntity
	{
		/// <summary>
		/// Backing field for Where. It stays null until Where is first read, and FlushData sets it
		/// back to null, so after a flush the next read builds a new WhereClause with no cached
		/// column parameters.
		/// </summary>
		private _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause _whereClause = null;
		/// <summary>
		/// Backing field for Aggregate. It is created on the first read of Aggregate and cleared by
		/// FlushData, in the same way as the where clause above.
		/// </summary>
		private _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause _aggregateClause = null;
		/// <summary>
		/// Both base properties are given the same database object name. If that object is renamed,
		/// both strings have to change together.
		/// </summary>
		public _FUELLOGBUSINESSPERSONALSUMMARY()
		{
			this.QuerySource = "FUELLOGBUSINESSPERSONALSUMMARY";
			this.MappingName = "FUELLOGBUSINESSPERSONALSUMMARY";
		}
		/// <summary>
		/// Returns the bool from base.Query.Load unchanged and clears nothing first. Any where or
		/// aggregate parameters registered earlier through Where or Aggregate are therefore still
		/// on that Query object when Load runs.
		/// </summary>
		public bool LoadAll()
		{
			bool bResult = base.Query.Load();
			return bResult;
		}
		/// <summary>
		/// The clause fields are cleared before base.FlushData runs. Without this, Where and
		/// Aggregate would keep handing back the old clause objects, and their cached parameters
		/// would be reused instead of new ones being registered on the next query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		/// <summary>
		/// Typed accessor over the VEHICLEID column, read through Getint. An int cannot hold a
		/// database null, so code that must recognise a null column should read s_VEHICLEID, which
		/// returns the empty string in that case.
		/// </summary>
		public virtual int VEHICLEID
		{
			get
			{
				return base.Getint("VEHICLEID");
			}
			set
			{
				base.Setint("VEHICLEID", value);
			}
		}
		/// <summary>
		/// String accessor for VEHICLEDESCRIPTION. Its matching FbParameter in Parameters is
		/// declared as VarChar with size 91, the second largest text parameter after NOTES.
		/// </summary>
		public virtual string VEHICLEDESCRIPTION
		{
			get
			{
				return base.Getstring("VEHICLEDESCRIPTION");
			}
			set
			{
				base.Setstring("VEHICLEDESCRIPTION", value);
			}
		}
		/// <summary>
		/// MODEL is declared in Parameters as a VarChar of size 25, the same size used for VIN,
		/// MAKE, VEHICLENUMBER and ODOMETERUNIT.
		/// </summary>
		public virtual string MODEL
		{
			get
			{
				return base.Getstring("MODEL");
			}
			set
			{
				base.Setstring("MODEL", value);
			}
		}
		/// <summary>
		/// String accessor for VIN. Where.VIN and Aggregate.VIN both bind to the 25-long VarChar
		/// parameter built by Parameters.VIN.
		/// </summary>
		public virtual string VIN
		{
			get
			{
				return base.Getstring("VIN");
			}
			set
			{
				base.Setstring("VIN", value);
			}
		}
		/// <summary>
		/// String accessor for MAKE. Its parameter in Parameters has the same VarChar size 25 as
		/// MODEL.
		/// </summary>
		public virtual string MAKE
		{
			get
			{
				return base.Getstring("MAKE");
			}
			set
			{
				base.Setstring("MAKE", value);
			}
		}
		/// <summary>
		/// MODELYEAR is an int here and an Integer parameter in Parameters, so both the typed
		/// property and any where value on it are whole numbers. Text input goes through
		/// s_MODELYEAR and SetintAsString instead.
		/// </summary>
		public virtual int MODELYEAR
		{
			get
			{
				return base.Getint("MODELYEAR");
			}
			set
			{
				base.Setint("MODELYEAR", value);
			}
		}
		/// <summary>
		/// Held as a string even though the name ends in NUMBER, so text such as leading zeros is
		/// kept as given. Its where parameter is a VarChar, not an Integer.
		/// </summary>
		public virtual string VEHICLENUMBER
		{
			get
			{
				return base.Getstring("VEHICLENUMBER");
			}
			set
			{
				base.Setstring("VEHICLENUMBER", value);
			}
		}
		/// <summary>
		/// FUELLOGID is an int bound through an Integer parameter. Like every int column here, it
		/// reads through Getint, and a null has to be detected with s_FUELLOGID or IsColumnNull.
		/// </summary>
		public virtual int FUELLOGID
		{
			get
			{
				return base.Getint("FUELLOGID");
			}
			set
			{
				base.Setint("FUELLOGID", value);
			}
		}
		/// <summary>
		/// FILLUPDATE is exposed as a DateTime, but its where and aggregate parameter is declared
		/// as FbDbType.Date in Parameters.
		/// </summary>
		public virtual DateTime FILLUPDATE
		{
			get
			{
				return base.GetDateTime("FILLUPDATE");
			}
			set
			{
				base.SetDateTime("FILLUPDATE", value);
			}
		}
		/// <summary>
		/// ODOMETERCHANGE is a float column, read through Getfloat and bound as FbDbType.Float.
		/// </summary>
		public virtual float ODOMETERCHANGE
		{
			get
			{
				return base.Getfloat("ODOMETERCHANGE");
			}
			set
			{
				base.Setfloat("ODOMETERCHANGE", value);
			}
		}
		/// <summary>
		/// VOLUME is stored as a float, like TOTAL and the business and personal odometer change
		/// columns.
		/// </summary>
		public virtual float VOLUME
		{
			get
			{
				return base.Getfloat("VOLUME");
			}
			set
			{
				base.Setfloat("VOLUME", value);
			}
		}
		/// <summary>
		/// ENDODOMETER is a float while STARTODOMETER is a double. Mixing them in C# arithmetic
		/// promotes the float to double, and a float keeps only about seven significant digits.
		/// </summary>
		public virtual float ENDODOMETER
		{
			get
			{
				return base.Getfloat("ENDODOMETER");
			}
			set
			{
				base.Setfloat("ENDODOMETER", value);
			}
		}
		/// <summary>
		/// STARTODOMETER is one of three double columns, bound through an FbDbType.Double
		/// parameter. The other two are ODOMETERPERVOLUME and VOLUMEPERHUNDREDODOMETER.
		/// </summary>
		public virtual double STARTODOMETER
		{
			get
			{
				return base.Getdouble("STARTODOMETER");
			}
			set
			{
				base.Setdouble("STARTODOMETER", value);
			}
		}
		/// <summary>
		/// TOTAL is a float column, read and written through Getfloat and Setfloat, and bound as
		/// Float.
		/// </summary>
		public virtual float TOTAL
		{
			get
			{
				return base.Getfloat("TOTAL");
			}
			set
			{
				base.Setfloat("TOTAL", value);
			}
		}
		/// <summary>
		/// This class computes nothing. ODOMETERPERVOLUME is read as the query source supplies it,
		/// as is VOLUMEPERHUNDREDODOMETER below.
		/// </summary>
		public virtual double ODOMETERPERVOLUME
		{
			get
			{
				return base.Getdouble("ODOMETERPERVOLUME");
			}
			set
			{
				base.Setdouble("ODOMETERPERVOLUME", value);
			}
		}
		/// <summary>
		/// A double column, read through Getdouble and matched by a Double parameter in Parameters.
		/// </summary>
		public virtual double VOLUMEPERHUNDREDODOMETER
		{
			get
			{
				return base.Getdouble("VOLUMEPERHUNDREDODOMETER");
			}
			set
			{
				base.Setdouble("VOLUMEPERHUNDREDODOMETER", value);
			}
		}
		/// <summary>
		/// DRIVERNAME is a string whose parameter is a VarChar of size 52.
		/// </summary>
		public virtual string DRIVERNAME
		{
			get
			{
				return base.Getstring("DRIVERNAME");
			}
			set
			{
				base.Setstring("DRIVERNAME", value);
			}
		}
		/// <summary>
		/// FUELBRAND, FUELGRADE and STATEPROVINCE all use VarChar parameters of size 50.
		/// </summary>
		public virtual string FUELBRAND
		{
			get
			{
				return base.Getstring("FUELBRAND");
			}
			set
			{
				base.Setstring("FUELBRAND", value);
			}
		}
		public virtual string FUELGRADE
		{
			get
			{
				return base.Getstring("FUELGRADE");
			}
			set
			{
				base.Setstring("FUELGRADE", value);
			}
		}
		public virtual string STATEPROVINCE
		{
			get
			{
				return base.Getstring("STATEPROVINCE");
			}
			set
			{
				base.Setstring("STATEPROVINCE", value);
			}
		}
		/// <summary>
		/// Exposed as a string, not a bool. Its parameter is the only fixed-length Char in
		/// Parameters, with size 3, so the value is handled as short text in C#.
		/// </summary>
		public virtual string ISBUSINESSEXPENSE
		{
			get
			{
				return base.Getstring("ISBUSINESSEXPENSE");
			}
			set
			{
				base.Setstring("ISBUSINESSEXPENSE", value);
			}
		}
		/// <summary>
		/// NOTES has the largest parameter in Parameters, a VarChar of size 1024.
		/// </summary>
		public virtual string NOTES
		{
			get
			{
				return base.Getstring("NOTES");
			}
			set
			{
				base.Setstring("NOTES", value);
			}
		}
		/// <summary>
		/// A float column, read through Getfloat; PERSONALODOMETERCHANGE below has the same type
		/// and parameter kind.
		/// </summary>
		public virtual float BUSINESSODOMETERCHANGE
		{
			get
			{
				return base.Getfloat("BUSINESSODOMETERCHANGE");
			}
			set
			{
				base.Setfloat("BUSINESSODOMETERCHANGE", value);
			}
		}
		/// <summary>
		/// A float column, read through Getfloat and bound as FbDbType.Float, matching
		/// BUSINESSODOMETERCHANGE.
		/// </summary>
		public virtual float PERSONALODOMETERCHANGE
		{
			get
			{
				return base.Getfloat("PERSONALODOMETERCHANGE");
			}
			set
			{
				base.Setfloat("PERSONALODOMETERCHANGE", value);
			}
		}
		/// <summary>
		/// ODOMETERUNIT is a string with a VarChar parameter of size 25. The class does no unit
		/// conversion on any odometer value.
		/// </summary>
		public virtual string ODOMETERUNIT
		{
			get
			{
				return base.Getstring("ODOMETERUNIT");
			}
			set
			{
				base.Setstring("ODOMETERUNIT", value);
			}
		}
		/// <summary>
		/// VEHICLESTATUS is an int read through Getint and bound as an Integer parameter. This
		/// class gives its values no further meaning.
		/// </summary>
		public virtual int VEHICLESTATUS
		{
			get
			{
				return base.Getint("VEHICLESTATUS");
			}
			set
			{
				base.Setint("VEHICLESTATUS", value);
			}
		}
		/// <summary>
		/// String view of VEHICLEID. The getter returns string.Empty when the column is null and
		/// otherwise the base text conversion. The setter maps the empty string back to null; any
		/// other text goes through SetintAsString, and the converted int is stored through the
		/// typed VEHICLEID setter. Setting "" and reading back therefore gives "" with the column
		/// null, while setting "12" stores 12.
		/// </summary>
		public virtual string s_VEHICLEID
		{
			get
			{
				return base.IsColumnNull("VEHICLEID") ? string.Empty : base.GetintAsString("VEHICLEID");
			}
			set
			{
				// The string == operator compares values, so only a zero-length string takes this
				// branch. A string of spaces, or a null reference, goes on to the conversion in
				// the else branch.
				if( string.Empty == value )
					this.SetColumnNull("VEHICLEID");
				else
					this.VEHICLEID = base.SetintAsString("VEHICLEID", value);
			}
		}
		/// <summary>
		/// Assigning the empty string here stores a database null rather than going through
		/// Setstring, and a null column reads back as the empty string.
		/// </summary>
		public virtual string s_VEHICLEDESCRIPTION
		{
			get
			{
				return base.IsColumnNull("VEHICLEDESCRIPTION") ? string.Empty : base.GetstringAsString("VEHICLEDESCRIPTION");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("VEHICLEDESCRIPTION");
				else
					this.VEHICLEDESCRIPTION = base.SetstringAsString("VEHICLEDESCRIPTION", value);
			}
		}
		public virtual string s_MODEL
		{
			get
			{
				return base.IsColumnNull("MODEL") ? string.Empty : base.GetstringAsString("MODEL");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("MODEL");
				else
					this.MODEL = base.SetstringAsString("MODEL", value);
			}
		}
		public virtual string s_VIN
		{
			get
			{
				return base.IsColumnNull("VIN") ? string.Empty : base.GetstringAsString("VIN");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("VIN");
				else
					this.VIN = base.SetstringAsString("VIN", value);
			}
		}
		public virtual string s_MAKE
		{
			get
			{
				return base.IsColumnNull("MAKE") ? string.Empty : base.GetstringAsString("MAKE");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("MAKE");
				else
					this.MAKE = base.SetstringAsString("MAKE", value);
			}
		}
		/// <summary>
		/// Non-empty text is converted by SetintAsString before it reaches the typed MODELYEAR
		/// setter, so the stored value is always the converted int, never the text itself.
		/// </summary>
		public virtual string s_MODELYEAR
		{
			get
			{
				return base.IsColumnNull("MODELYEAR") ? string.Empty : base.GetintAsString("MODELYEAR");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("MODELYEAR");
				else
					this.MODELYEAR = base.SetintAsString("MODELYEAR", value);
			}
		}
		/// <summary>
		/// A string column uses the same AsString pair as the numeric ones. The empty string is
		/// still the one value turned into a database null.
		/// </summary>
		public virtual string s_VEHICLENUMBER
		{
			get
			{
				return base.IsColumnNull("VEHICLENUMBER") ? string.Empty : base.GetstringAsString("VEHICLENUMBER");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("VEHICLENUMBER");
				else
					this.VEHICLENUMBER = base.SetstringAsString("VEHICLENUMBER", value);
			}
		}
		/// <summary>
		/// Same pattern as s_VEHICLEID: the empty string means null, and any other text is
		/// converted to an int and stored through FUELLOGID.
		/// </summary>
		public virtual string s_FUELLOGID
		{
			get
			{
				return base.IsColumnNull("FUELLOGID") ? string.Empty : base.GetintAsString("FUELLOGID");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("FUELLOGID");
				else
					this.FUELLOGID = base.SetintAsString("FUELLOGID", value);
			}
		}
		/// <summary>
		/// Date text is converted by GetDateTimeAsString and SetDateTimeAsString in the base class,
		/// so that class decides the format read and written. Only the empty string is handled
		/// here, and it becomes a null FILLUPDATE.
		/// </summary>
		public virtual string s_FILLUPDATE
		{
			get
			{
				return base.IsColumnNull("FILLUPDATE") ? string.Empty : base.GetDateTimeAsString("FILLUPDATE");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("FILLUPDATE");
				else
					this.FILLUPDATE = base.SetDateTimeAsString("FILLUPDATE", value);
			}
		}
		/// <summary>
		/// Float column: non-empty text is parsed by SetfloatAsString, and the float it returns is
		/// what gets stored through ODOMETERCHANGE.
		/// </summary>
		public virtual string s_ODOMETERCHANGE
		{
			get
			{
				return base.IsColumnNull("ODOMETERCHANGE") ? string.Empty : base.GetfloatAsString("ODOMETERCHANGE");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("ODOMETERCHANGE");
				else
					this.ODOMETERCHANGE = base.SetfloatAsString("ODOMETERCHANGE", value);
			}
		}
		/// <summary>
		/// Works like s_ODOMETERCHANGE, with the parsed float stored through the typed VOLUME
		/// property.
		/// </summary>
		public virtual string s_VOLUME
		{
			get
			{
				return base.IsColumnNull("VOLUME") ? string.Empty : base.GetfloatAsString("VOLUME");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("VOLUME");
				else
					this.VOLUME = base.SetfloatAsString("VOLUME", value);
			}
		}
		/// <summary>
		/// Non-empty text becomes a float via SetfloatAsString, while s_STARTODOMETER below parses
		/// to a double, matching the two typed properties.
		/// </summary>
		public virtual string s_ENDODOMETER
		{
			get
			{
				return base.IsColumnNull("ENDODOMETER") ? string.Empty : base.GetfloatAsString("ENDODOMETER");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("ENDODOMETER");
				else
					this.ENDODOMETER = base.SetfloatAsString("ENDODOMETER", value);
			}
		}
		/// <summary>
		/// The double counterpart of the float string properties: conversion runs through
		/// GetdoubleAsString and SetdoubleAsString.
		/// </summary>
		public virtual string s_STARTODOMETER
		{
			get
			{
				return base.IsColumnNull("STARTODOMETER") ? string.Empty : base.GetdoubleAsString("STARTODOMETER");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("STARTODOMETER");
				else
					this.STARTODOMETER = base.SetdoubleAsString("STARTODOMETER", value);
			}
		}
		/// <summary>
		/// The empty string nulls TOTAL; any other text is parsed to a float before being stored.
		/// </summary>
		public virtual string s_TOTAL
		{
			get
			{
				return base.IsColumnNull("TOTAL") ? string.Empty : base.GetfloatAsString("TOTAL");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("TOTAL");
				else
					this.TOTAL = base.SetfloatAsString("TOTAL", value);
			}
		}
		/// <summary>
		/// Uses the double conversion pair, as do s_STARTODOMETER and s_VOLUMEPERHUNDREDODOMETER.
		/// </summary>
		public virtual string s_ODOMETERPERVOLUME
		{
			get
			{
				return base.IsColumnNull("ODOMETERPERVOLUME") ? string.Empty : base.GetdoubleAsString("ODOMETERPERVOLUME");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("ODOMETERPERVOLUME");
				else
					this.ODOMETERPERVOLUME = base.SetdoubleAsString("ODOMETERPERVOLUME", value);
			}
		}
		/// <summary>
		/// The empty string nulls the column; any other text is parsed as a double and stored
		/// through the typed property.
		/// </summary>
		public virtual string s_VOLUMEPERHUNDREDODOMETER
		{
			get
			{
				return base.IsColumnNull("VOLUMEPERHUNDREDODOMETER") ? string.Empty : base.GetdoubleAsString("VOLUMEPERHUNDREDODOMETER");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("VOLUMEPERHUNDREDODOMETER");
				else
					this.VOLUMEPERHUNDREDODOMETER = base.SetdoubleAsString("VOLUMEPERHUNDREDODOMETER", value);
			}
		}
		/// <summary>
		/// For DRIVERNAME an empty name and a null name both read back as the empty string through
		/// this property.
		/// </summary>
		public virtual string s_DRIVERNAME
		{
			get
			{
				return base.IsColumnNull("DRIVERNAME") ? string.Empty : base.GetstringAsString("DRIVERNAME");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("DRIVERNAME");
				else
					this.DRIVERNAME = base.SetstringAsString("DRIVERNAME", value);
			}
		}
		public virtual string s_FUELBRAND
		{
			get
			{
				return base.IsColumnNull("FUELBRAND") ? string.Empty : base.GetstringAsString("FUELBRAND");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("FUELBRAND");
				else
					this.FUELBRAND = base.SetstringAsString("FUELBRAND", value);
			}
		}
		public virtual string s_FUELGRADE
		{
			get
			{
				return base.IsColumnNull("FUELGRADE") ? string.Empty : base.GetstringAsString("FUELGRADE");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("FUELGRADE");
				else
					this.FUELGRADE = base.SetstringAsString("FUELGRADE", value);
			}
		}
		public virtual string s_STATEPROVINCE
		{
			get
			{
				return base.IsColumnNull("STATEPROVINCE") ? string.Empty : base.GetstringAsString("STATEPROVINCE");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("STATEPROVINCE");
				else
					this.STATEPROVINCE = base.SetstringAsString("STATEPROVINCE", value);
			}
		}
		/// <summary>
		/// The string view of ISBUSINESSEXPENSE. Assigning "" nulls the column instead of storing
		/// empty text.
		/// </summary>
		public virtual string s_ISBUSINESSEXPENSE
		{
			get
			{
				return base.IsColumnNull("ISBUSINESSEXPENSE") ? string.Empty : base.GetstringAsString("ISBUSINESSEXPENSE");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("ISBUSINESSEXPENSE");
				else
					this.ISBUSINESSEXPENSE = base.SetstringAsString("ISBUSINESSEXPENSE", value);
			}
		}
		/// <summary>
		/// NOTES follows the same rule: the empty string is stored as a database null.
		/// </summary>
		public virtual string s_NOTES
		{
			get
			{
				return base.IsColumnNull("NOTES") ? string.Empty : base.GetstringAsString("NOTES");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("NOTES");
				else
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}
		/// <summary>
		/// Float conversion pair; the empty string nulls the column.
		/// </summary>
		public virtual string s_BUSINESSODOMETERCHANGE
		{
			get
			{
				return base.IsColumnNull("BUSINESSODOMETERCHANGE") ? string.Empty : base.GetfloatAsString("BUSINESSODOMETERCHANGE");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("BUSINESSODOMETERCHANGE");
				else
					this.BUSINESSODOMETERCHANGE = base.SetfloatAsString("BUSINESSODOMETERCHANGE", value);
			}
		}
		public virtual string s_PERSONALODOMETERCHANGE
		{
			get
			{
				return base.IsColumnNull("PERSONALODOMETERCHANGE") ? string.Empty : base.GetfloatAsString("PERSONALODOMETERCHANGE");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("PERSONALODOMETERCHANGE");
				else
					this.PERSONALODOMETERCHANGE = base.SetfloatAsString("PERSONALODOMETERCHANGE", value);
			}
		}
		/// <summary>
		/// The empty string clears ODOMETERUNIT to null; any other text is stored through the typed
		/// setter.
		/// </summary>
		public virtual string s_ODOMETERUNIT
		{
			get
			{
				return base.IsColumnNull("ODOMETERUNIT") ? string.Empty : base.GetstringAsString("ODOMETERUNIT");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("ODOMETERUNIT");
				else
					this.ODOMETERUNIT = base.SetstringAsString("ODOMETERUNIT", value);
			}
		}
		/// <summary>
		/// Int conversion pair, as for the other three int columns; the empty string nulls
		/// VEHICLESTATUS.
		/// </summary>
		public virtual string s_VEHICLESTATUS
		{
			get
			{
				return base.IsColumnNull("VEHICLESTATUS") ? string.Empty : base.GetintAsString("VEHICLESTATUS");
			}
			set
			{
				if( string.Empty == value )
					this.SetColumnNull("VEHICLESTATUS");
				else
					this.VEHICLESTATUS = base.SetintAsString("VEHICLESTATUS", value);
			}
		}
		/// <summary>
		/// Created on the first read and kept until FlushData clears _whereClause, so repeated
		/// reads of Where share one WhereClause and its cached parameters. For example, reading
		/// Where.VIN twice registers one VIN parameter, not two.
		/// </summary>
		public _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause(this);
				}
				return this._whereClause;
			}
		}
		/// <summary>
		/// Created lazily in the same way as Where. The AggregateClause is bound to this entity, so
		/// its parameters land on this entity's Query.
		/// </summary>
		public _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause(this);
				}
				return this._aggregateClause;
			}
		}
		/// <summary>
		/// Returns no command object, so this entity builds no insert statement of its own. The
		/// update and delete getters below do the same.
		/// </summary>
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
		/// <summary>
		/// Factory for the Firebird parameters that each Where and Aggregate entry is bound to.
		/// Every getter builds a new FbParameter, so two parameters on the same column never share
		/// an instance, and a value set on one leaves the others unchanged.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter VEHICLEID
			{
				get
				{
					// Fixed-size types such as Integer are created with size 0, as are Float,
					// Double and Date below. Only the VarChar and Char parameters carry a nonzero
					// size.
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter VEHICLEDESCRIPTION
			{
				get
				{
					// Each parameter name is the column name with an @ prefix. The third argument,
					// 91 here, is the size given to this VarChar parameter.
					return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 91);
				}
			}
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter MODELYEAR
			{
				get
				{
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}
			public static FbParameter VEHICLENUMBER
			{
				get
				{
					return new FbParameter("@VEHICLENUMBER", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter FUELLOGID
			{
				get
				{
					return new FbParameter("@FUELLOGID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter FILLUPDATE
			{
				get
				{
					// FILLUPDATE is bound as FbDbType.Date, while the typed property is a
					// DateTime.
					return new FbParameter("@FILLUPDATE", FbDbType.Date, 0);
				}
			}
			public static FbParameter ODOMETERCHANGE
			{
				get
				{
					return new FbParameter("@ODOMETERCHANGE", FbDbType.Float, 0);
				}
			}
			public static FbParameter VOLUME
			{
				get
				{
					return new FbParameter("@VOLUME", FbDbType.Float, 0);
				}
			}
			public static FbParameter ENDODOMETER
			{
				get
				{
					return new FbParameter("@ENDODOMETER", FbDbType.Float, 0);
				}
			}
			public static FbParameter STARTODOMETER
			{
				get
				{
					// STARTODOMETER, ODOMETERPERVOLUME and VOLUMEPERHUNDREDODOMETER are the only
					// Double parameters. The remaining numeric columns are four Integers and six
					// Floats.
					return new FbParameter("@STARTODOMETER", FbDbType.Double, 0);
				}
			}
			public static FbParameter TOTAL
			{
				get
				{
					return new FbParameter("@TOTAL", FbDbType.Float, 0);
				}
			}
			public static FbParameter ODOMETERPERVOLUME
			{
				get
				{
					return new FbParameter("@ODOMETERPERVOLUME", FbDbType.Double, 0);
				}
			}
			public static FbParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					return new FbParameter("@VOLUMEPERHUNDREDODOMETER", FbDbType.Double, 0);
				}
			}
			public static FbParameter DRIVERNAME
			{
				get
				{
					return new FbParameter("@DRIVERNAME", FbDbType.VarChar, 52);
				}
			}
			public static FbParameter FUELBRAND
			{
				get
				{
					return new FbParameter("@FUELBRAND", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter FUELGRADE
			{
				get
				{
					return new FbParameter("@FUELGRADE", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter STATEPROVINCE
			{
				get
				{
					return new FbParameter("@STATEPROVINCE", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter ISBUSINESSEXPENSE
			{
				get
				{
					// The only Char parameter; every other text column is bound as VarChar.
					return new FbParameter("@ISBUSINESSEXPENSE", FbDbType.Char, 3);
				}
			}
			public static FbParameter NOTES
			{
				get
				{
					// NOTES has the largest size of any parameter here.
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			public static FbParameter BUSINESSODOMETERCHANGE
			{
				get
				{
					return new FbParameter("@BUSINESSODOMETERCHANGE", FbDbType.Float, 0);
				}
			}
			public static FbParameter PERSONALODOMETERCHANGE
			{
				get
				{
					return new FbParameter("@PERSONALODOMETERCHANGE", FbDbType.Float, 0);
				}
			}
			public static FbParameter ODOMETERUNIT
			{
				get
				{
					return new FbParameter("@ODOMETERUNIT", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter VEHICLESTATUS
			{
				get
				{
					return new FbParameter("@VEHICLESTATUS", FbDbType.Integer, 0);
				}
			}
		}
		/// <summary>
		/// Column names as constants. Each equals its property name in PropertyNames, so for any
		/// known name the translation maps below return the same text they are given.
		/// </summary>
		public class ColumnNames
		{
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string STARTODOMETER = "STARTODOMETER";
			public const string TOTAL = "TOTAL";
			public const string ODOMETERPERVOLUME = "ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "DRIVERNAME";
			public const string FUELBRAND = "FUELBRAND";
			public const string FUELGRADE = "FUELGRADE";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string NOTES = "NOTES";
			public const string BUSINESSODOMETERCHANGE = "BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string VEHICLESTATUS = "VEHICLESTATUS";
			/// <summary>
			/// Maps a column name to its property name through a static Hashtable built on the
			/// first call. Keys match case-sensitively, so ToPropertyName("VIN") returns "VIN",
			/// while ToPropertyName("vin") or an unknown name returns null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call, and every later call only looks names up.
				if(ht == null)
				{
					ht = new Hashtable();
					ht[VEHICLEID] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.MODEL;
					ht[VIN] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VIN;
					ht[MAKE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.MAKE;
					ht[MODELYEAR] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.MODELYEAR;
					ht[VEHICLENUMBER] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VEHICLENUMBER;
					ht[FUELLOGID] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ENDODOMETER;
					ht[STARTODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.STARTODOMETER;
					ht[TOTAL] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.TOTAL;
					ht[ODOMETERPERVOLUME] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.DRIVERNAME;
					ht[FUELBRAND] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.FUELBRAND;
					ht[FUELGRADE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.FUELGRADE;
					ht[STATEPROVINCE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ISBUSINESSEXPENSE;
					ht[NOTES] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.NOTES;
					ht[BUSINESSODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.BUSINESSODOMETERCHANGE;
					ht[PERSONALODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.PERSONALODOMETERCHANGE;
					ht[ODOMETERUNIT] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.ODOMETERUNIT;
					ht[VEHICLESTATUS] = _FUELLOGBUSINESSPERSONALSUMMARY.PropertyNames.VEHICLESTATUS;
				}
				// The Hashtable indexer yields null for a missing key, and casting null to string
				// keeps it null, so an unknown name produces null rather than an exception.
				return (string)ht[columnName];
			}
			/// <summary>
			/// Static, so one table serves every caller. It is separate from the table of the same
			/// name in PropertyNames.
			/// </summary>
			static private Hashtable ht = null;
		}
		/// <summary>
		/// Property names as constants, identical to the ColumnNames values, so converting in
		/// either direction leaves a known name unchanged.
		/// </summary>
		public class PropertyNames
		{
			public const string VEHICLEID = "VEHICLEID";
			public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";
			public const string MODEL = "MODEL";
			public const string VIN = "VIN";
			public const string MAKE = "MAKE";
			public const string MODELYEAR = "MODELYEAR";
			public const string VEHICLENUMBER = "VEHICLENUMBER";
			public const string FUELLOGID = "FUELLOGID";
			public const string FILLUPDATE = "FILLUPDATE";
			public const string ODOMETERCHANGE = "ODOMETERCHANGE";
			public const string VOLUME = "VOLUME";
			public const string ENDODOMETER = "ENDODOMETER";
			public const string STARTODOMETER = "STARTODOMETER";
			public const string TOTAL = "TOTAL";
			public const string ODOMETERPERVOLUME = "ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "DRIVERNAME";
			public const string FUELBRAND = "FUELBRAND";
			public const string FUELGRADE = "FUELGRADE";
			public const string STATEPROVINCE = "STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "ISBUSINESSEXPENSE";
			public const string NOTES = "NOTES";
			public const string BUSINESSODOMETERCHANGE = "BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "ODOMETERUNIT";
			public const string VEHICLESTATUS = "VEHICLESTATUS";
			/// <summary>
			/// Mirror of ColumnNames.ToPropertyName: it builds its own static table on first use
			/// and returns null for a name it does not hold, including a name that differs only in
			/// case.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					ht[VEHICLEID] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VEHICLEID;
					ht[VEHICLEDESCRIPTION] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VEHICLEDESCRIPTION;
					ht[MODEL] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.MODEL;
					ht[VIN] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VIN;
					ht[MAKE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.MAKE;
					ht[MODELYEAR] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.MODELYEAR;
					ht[VEHICLENUMBER] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VEHICLENUMBER;
					ht[FUELLOGID] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.FUELLOGID;
					ht[FILLUPDATE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.FILLUPDATE;
					ht[ODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ODOMETERCHANGE;
					ht[VOLUME] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VOLUME;
					ht[ENDODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ENDODOMETER;
					ht[STARTODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.STARTODOMETER;
					ht[TOTAL] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.TOTAL;
					ht[ODOMETERPERVOLUME] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ODOMETERPERVOLUME;
					ht[VOLUMEPERHUNDREDODOMETER] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VOLUMEPERHUNDREDODOMETER;
					ht[DRIVERNAME] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.DRIVERNAME;
					ht[FUELBRAND] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.FUELBRAND;
					ht[FUELGRADE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.FUELGRADE;
					ht[STATEPROVINCE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.STATEPROVINCE;
					ht[ISBUSINESSEXPENSE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ISBUSINESSEXPENSE;
					ht[NOTES] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.NOTES;
					ht[BUSINESSODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.BUSINESSODOMETERCHANGE;
					ht[PERSONALODOMETERCHANGE] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.PERSONALODOMETERCHANGE;
					ht[ODOMETERUNIT] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.ODOMETERUNIT;
					ht[VEHICLESTATUS] = _FUELLOGBUSINESSPERSONALSUMMARY.ColumnNames.VEHICLESTATUS;
				}
				// A missing key gives null here as well, so callers must check the result before
				// using it as a column name.
				return (string)ht[propertyName];
			}
			/// <summary>
			/// Static and lazily filled, independent of the table in ColumnNames.
			/// </summary>
			static private Hashtable ht = null;
		}
		/// <summary>
		/// Names of the s_ string properties, one constant per column. Unlike the two classes
		/// above, it has no lookup method or table.
		/// </summary>
		public class StringPropertyNames
		{
			public const string VEHICLEID = "s_VEHICLEID";
			public const string VEHICLEDESCRIPTION = "s_VEHICLEDESCRIPTION";
			public const string MODEL = "s_MODEL";
			public const string VIN = "s_VIN";
			public const string MAKE = "s_MAKE";
			public const string MODELYEAR = "s_MODELYEAR";
			public const string VEHICLENUMBER = "s_VEHICLENUMBER";
			public const string FUELLOGID = "s_FUELLOGID";
			public const string FILLUPDATE = "s_FILLUPDATE";
			public const string ODOMETERCHANGE = "s_ODOMETERCHANGE";
			public const string VOLUME = "s_VOLUME";
			public const string ENDODOMETER = "s_ENDODOMETER";
			public const string STARTODOMETER = "s_STARTODOMETER";
			public const string TOTAL = "s_TOTAL";
			public const string ODOMETERPERVOLUME = "s_ODOMETERPERVOLUME";
			public const string VOLUMEPERHUNDREDODOMETER = "s_VOLUMEPERHUNDREDODOMETER";
			public const string DRIVERNAME = "s_DRIVERNAME";
			public const string FUELBRAND = "s_FUELBRAND";
			public const string FUELGRADE = "s_FUELGRADE";
			public const string STATEPROVINCE = "s_STATEPROVINCE";
			public const string ISBUSINESSEXPENSE = "s_ISBUSINESSEXPENSE";
			public const string NOTES = "s_NOTES";
			public const string BUSINESSODOMETERCHANGE = "s_BUSINESSODOMETERCHANGE";
			public const string PERSONALODOMETERCHANGE = "s_PERSONALODOMETERCHANGE";
			public const string ODOMETERUNIT = "s_ODOMETERUNIT";
			public const string VEHICLESTATUS = "s_VEHICLESTATUS";
		}
		/// <summary>
		/// Holds one cached WhereParameter per column for a single entity. The cached getters go
		/// through TearOff once per column and keep the result, so the same column read again
		/// reuses one parameter. TearOff itself always makes a new parameter, which is how a second
		/// condition on the same column is added.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the base BusinessEntity type, and every parameter the clause creates is
			/// registered on that entity's Query.
			/// </summary>
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			/// <summary>
			/// Created on first read and kept for the life of this clause. The tear-off holds only
			/// its clause and no per-column state, so one instance is enough.
			/// </summary>
			public _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause.TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause.TearOffWhereParameter(this);
					}
					return _tearOff;
				}
			}
			#region WhereParameter TearOff's
			/// <summary>
			/// Each property getter builds a new WhereParameter and registers it on the entity's
			/// Query on every read, with no caching. Reading TearOff.VIN twice therefore registers
			/// two VIN parameters, giving two separate conditions on that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_FUELLOGBUSINESSPERSONALSUMMARY.WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter VEHICLEID
				{
					get
					{
						// The name string and the Parameters entry must refer to the same column,
						// and each getter below pairs them by hand.
						WhereParameter isNull = new WhereParameter("VEHICLEID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEID);
						// Registration happens inside the getter, so merely reading this property
						// adds a parameter to the query, even when the returned object is then
						// ignored.
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter isNull = new WhereParameter("VEHICLEDESCRIPTION", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter isNull = new WhereParameter("MODEL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter VIN
				{
					get
					{
						WhereParameter isNull = new WhereParameter("VIN", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter isNull = new WhereParameter("MAKE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter isNull = new WhereParameter("MODELYEAR", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter VEHICLENUMBER
				{
					get
					{
						WhereParameter isNull = new WhereParameter("VEHICLENUMBER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter FUELLOGID
				{
					get
					{
						WhereParameter isNull = new WhereParameter("FUELLOGID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELLOGID);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				/// <summary>
				/// Binds FILLUPDATE to its Date-typed parameter, so every FILLUPDATE condition is
				/// sent with that type.
				/// </summary>
				public WhereParameter FILLUPDATE
				{
					get
					{
						WhereParameter isNull = new WhereParameter("FILLUPDATE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter ODOMETERCHANGE
				{
					get
					{
						WhereParameter isNull = new WhereParameter("ODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter VOLUME
				{
					get
					{
						WhereParameter isNull = new WhereParameter("VOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUME);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter ENDODOMETER
				{
					get
					{
						WhereParameter isNull = new WhereParameter("ENDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter STARTODOMETER
				{
					get
					{
						WhereParameter isNull = new WhereParameter("STARTODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STARTODOMETER);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter TOTAL
				{
					get
					{
						WhereParameter isNull = new WhereParameter("TOTAL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.TOTAL);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter ODOMETERPERVOLUME
				{
					get
					{
						WhereParameter isNull = new WhereParameter("ODOMETERPERVOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						WhereParameter isNull = new WhereParameter("VOLUMEPERHUNDREDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter DRIVERNAME
				{
					get
					{
						WhereParameter isNull = new WhereParameter("DRIVERNAME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.DRIVERNAME);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter FUELBRAND
				{
					get
					{
						WhereParameter isNull = new WhereParameter("FUELBRAND", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELBRAND);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter FUELGRADE
				{
					get
					{
						WhereParameter isNull = new WhereParameter("FUELGRADE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELGRADE);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter STATEPROVINCE
				{
					get
					{
						WhereParameter isNull = new WhereParameter("STATEPROVINCE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter ISBUSINESSEXPENSE
				{
					get
					{
						WhereParameter isNull = new WhereParameter("ISBUSINESSEXPENSE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter isNull = new WhereParameter("NOTES", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter BUSINESSODOMETERCHANGE
				{
					get
					{
						WhereParameter isNull = new WhereParameter("BUSINESSODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.BUSINESSODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter PERSONALODOMETERCHANGE
				{
					get
					{
						WhereParameter isNull = new WhereParameter("PERSONALODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.PERSONALODOMETERCHANGE);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter ODOMETERUNIT
				{
					get
					{
						WhereParameter isNull = new WhereParameter("ODOMETERUNIT", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				public WhereParameter VEHICLESTATUS
				{
					get
					{
						WhereParameter isNull = new WhereParameter("VEHICLESTATUS", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLESTATUS);
						this._clause._entity.Query.AddWhereParameter(isNull);
						return isNull;
					}
				}
				/// <summary>
				/// Nested types may reach private members of the types that contain them. That is
				/// how _clause._entity is read here even though _entity is private to WhereClause.
				/// </summary>
				private _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause _clause;
			}
			#endregion
			/// <summary>
			/// Returns the same WhereParameter on every read until WhereClauseReset clears
			/// _VEHICLEID_W, so only the first read registers a parameter with the Query.
			/// </summary>
			public WhereParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
				}
			}
			public WhereParameter VEHICLEDESCRIPTION
			{
				get
				{
					if(_VEHICLEDESCRIPTION_W == null)
					{
						_VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
					}
					return _VEHICLEDESCRIPTION_W;
				}
			}
			public WhereParameter MODEL
			{
				get
				{
					if(_MODEL_W == null)
					{
						_MODEL_W = TearOff.MODEL;
					}
					return _MODEL_W;
				}
			}
			public WhereParameter VIN
			{
				get
				{
					if(_VIN_W == null)
					{
						_VIN_W = TearOff.VIN;
					}
					return _VIN_W;
				}
			}
			public WhereParameter MAKE
			{
				get
				{
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}
					return _MAKE_W;
				}
			}
			public WhereParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					return _MODELYEAR_W;
				}
			}
			public WhereParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					return _VEHICLENUMBER_W;
				}
			}
			public WhereParameter FUELLOGID
			{
				get
				{
					if(_FUELLOGID_W == null)
					{
						_FUELLOGID_W = TearOff.FUELLOGID;
					}
					return _FUELLOGID_W;
				}
			}
			/// <summary>
			/// Cached like the other columns: the first read registers one FILLUPDATE parameter,
			/// and later reads hand back that same object.
			/// </summary>
			public WhereParameter FILLUPDATE
			{
				get
				{
					if(_FILLUPDATE_W == null)
					{
						_FILLUPDATE_W = TearOff.FILLUPDATE;
					}
					return _FILLUPDATE_W;
				}
			}
			public WhereParameter ODOMETERCHANGE
			{
				get
				{
					if(_ODOMETERCHANGE_W == null)
					{
						_ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
					}
					return _ODOMETERCHANGE_W;
				}
			}
			public WhereParameter VOLUME
			{
				get
				{
					if(_VOLUME_W == null)
					{
						_VOLUME_W = TearOff.VOLUME;
					}
					return _VOLUME_W;
				}
			}
			public WhereParameter ENDODOMETER
			{
				get
				{
					if(_ENDODOMETER_W == null)
					{
						_ENDODOMETER_W = TearOff.ENDODOMETER;
					}
					return _ENDODOMETER_W;
				}
			}
			public WhereParameter STARTODOMETER
			{
				get
				{
					if(_STARTODOMETER_W == null)
					{
						_STARTODOMETER_W = TearOff.STARTODOMETER;
					}
					return _STARTODOMETER_W;
				}
			}
			public WhereParameter TOTAL
			{
				get
				{
					if(_TOTAL_W == null)
					{
						_TOTAL_W = TearOff.TOTAL;
					}
					return _TOTAL_W;
				}
			}
			public WhereParameter ODOMETERPERVOLUME
			{
				get
				{
					if(_ODOMETERPERVOLUME_W == null)
					{
						_ODOMETERPERVOLUME_W = TearOff.ODOMETERPERVOLUME;
					}
					return _ODOMETERPERVOLUME_W;
				}
			}
			public WhereParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					if(_VOLUMEPERHUNDREDODOMETER_W == null)
					{
						_VOLUMEPERHUNDREDODOMETER_W = TearOff.VOLUMEPERHUNDREDODOMETER;
					}
					return _VOLUMEPERHUNDREDODOMETER_W;
				}
			}
			public WhereParameter DRIVERNAME
			{
				get
				{
					if(_DRIVERNAME_W == null)
					{
						_DRIVERNAME_W = TearOff.DRIVERNAME;
					}
					return _DRIVERNAME_W;
				}
			}
			public WhereParameter FUELBRAND
			{
				get
				{
					if(_FUELBRAND_W == null)
					{
						_FUELBRAND_W = TearOff.FUELBRAND;
					}
					return _FUELBRAND_W;
				}
			}
			public WhereParameter FUELGRADE
			{
				get
				{
					if(_FUELGRADE_W == null)
					{
						_FUELGRADE_W = TearOff.FUELGRADE;
					}
					return _FUELGRADE_W;
				}
			}
			public WhereParameter STATEPROVINCE
			{
				get
				{
					if(_STATEPROVINCE_W == null)
					{
						_STATEPROVINCE_W = TearOff.STATEPROVINCE;
					}
					return _STATEPROVINCE_W;
				}
			}
			public WhereParameter ISBUSINESSEXPENSE
			{
				get
				{
					if(_ISBUSINESSEXPENSE_W == null)
					{
						_ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
					}
					return _ISBUSINESSEXPENSE_W;
				}
			}
			public WhereParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}
					return _NOTES_W;
				}
			}
			public WhereParameter BUSINESSODOMETERCHANGE
			{
				get
				{
					if(_BUSINESSODOMETERCHANGE_W == null)
					{
						_BUSINESSODOMETERCHANGE_W = TearOff.BUSINESSODOMETERCHANGE;
					}
					return _BUSINESSODOMETERCHANGE_W;
				}
			}
			public WhereParameter PERSONALODOMETERCHANGE
			{
				get
				{
					if(_PERSONALODOMETERCHANGE_W == null)
					{
						_PERSONALODOMETERCHANGE_W = TearOff.PERSONALODOMETERCHANGE;
					}
					return _PERSONALODOMETERCHANGE_W;
				}
			}
			public WhereParameter ODOMETERUNIT
			{
				get
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					return _ODOMETERUNIT_W;
				}
			}
			public WhereParameter VEHICLESTATUS
			{
				get
				{
					if(_VEHICLESTATUS_W == null)
					{
						_VEHICLESTATUS_W = TearOff.VEHICLESTATUS;
					}
					return _VEHICLESTATUS_W;
				}
			}
			/// <summary>
			/// Both halves are needed. Nulling the cached fields makes the next read of a column
			/// property register a new parameter, and FlushWhereParameters empties the Query's
			/// list. Clearing only the fields would leave the old parameters on the Query; flushing
			/// only the Query would leave the properties returning parameters the Query no longer
			/// holds.
			/// </summary>
			public void WhereClauseReset()
			{
				this._VEHICLEID_W = null;
				this._VEHICLEDESCRIPTION_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._MAKE_W = null;
				this._MODELYEAR_W = null;
				this._VEHICLENUMBER_W = null;
				this._FUELLOGID_W = null;
				this._FILLUPDATE_W = null;
				this._ODOMETERCHANGE_W = null;
				this._VOLUME_W = null;
				this._ENDODOMETER_W = null;
				this._STARTODOMETER_W = null;
				this._TOTAL_W = null;
				this._ODOMETERPERVOLUME_W = null;
				this._VOLUMEPERHUNDREDODOMETER_W = null;
				this._DRIVERNAME_W = null;
				this._FUELBRAND_W = null;
				this._FUELGRADE_W = null;
				this._STATEPROVINCE_W = null;
				this._ISBUSINESSEXPENSE_W = null;
				this._NOTES_W = null;
				this._BUSINESSODOMETERCHANGE_W = null;
				this._PERSONALODOMETERCHANGE_W = null;
				this._ODOMETERUNIT_W = null;
				this._VEHICLESTATUS_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			/// <summary>
			/// One cache slot per column. Null means that column's parameter has not been requested
			/// since construction or since the last WhereClauseReset.
			/// </summary>
			private WhereParameter _VEHICLEID_W = null;
			private WhereParameter _VEHICLEDESCRIPTION_W = null;
			private WhereParameter _MODEL_W = null;
			private WhereParameter _VIN_W = null;
			private WhereParameter _MAKE_W = null;
			private WhereParameter _MODELYEAR_W = null;
			private WhereParameter _VEHICLENUMBER_W = null;
			private WhereParameter _FUELLOGID_W = null;
			private WhereParameter _FILLUPDATE_W = null;
			private WhereParameter _ODOMETERCHANGE_W = null;
			private WhereParameter _VOLUME_W = null;
			private WhereParameter _ENDODOMETER_W = null;
			private WhereParameter _STARTODOMETER_W = null;
			private WhereParameter _TOTAL_W = null;
			private WhereParameter _ODOMETERPERVOLUME_W = null;
			private WhereParameter _VOLUMEPERHUNDREDODOMETER_W = null;
			private WhereParameter _DRIVERNAME_W = null;
			private WhereParameter _FUELBRAND_W = null;
			private WhereParameter _FUELGRADE_W = null;
			private WhereParameter _STATEPROVINCE_W = null;
			private WhereParameter _ISBUSINESSEXPENSE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _BUSINESSODOMETERCHANGE_W = null;
			private WhereParameter _PERSONALODOMETERCHANGE_W = null;
			private WhereParameter _ODOMETERUNIT_W = null;
			private WhereParameter _VEHICLESTATUS_W = null;
			
			/// <summary>
			/// The entity whose Query receives every parameter; it is set once in the constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Filled on the first read of TearOff and never cleared, not even by WhereClauseReset.
			/// </summary>
			private _FUELLOGBUSINESSPERSONALSUMMARY.WhereClause.TearOffWhereParameter _tearOff;
		}
		/// <summary>
		/// Counterpart of WhereClause for aggregates: one cached AggregateParameter per column,
		/// each registered on the entity's Query through AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// As with WhereClause, any BusinessEntity is accepted, and its Query receives the
			/// aggregate parameters.
			/// </summary>
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			/// <summary>
			/// Created lazily and kept; it carries no per-column state of its own.
			/// </summary>
			public _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause.TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause.TearOffAggregateParameter(this);
					}
					return _tearOff;
				}
			}
			#region AggregateParameter TearOffs
			/// <summary>
			/// Every getter creates and registers a new AggregateParameter on each read. Reading
			/// TearOff.TOTAL twice therefore adds two TOTAL aggregates, while Aggregate.TOTAL adds
			/// only one.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter VEHICLEID
				{
					get
					{
						// The column name and the matching Parameters entry are paired by hand, so
						// both must name the same column.
						AggregateParameter aggregate = new AggregateParameter("VEHICLEID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEID);
						// Like the where tear-off, the registration is a side effect of the getter
						// and happens even if the result is discarded.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLEDESCRIPTION", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODEL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VIN", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MAKE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MODELYEAR", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter VEHICLENUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLENUMBER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLENUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter FUELLOGID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELLOGID", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELLOGID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter FILLUPDATE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FILLUPDATE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FILLUPDATE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter ODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter VOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter ENDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ENDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ENDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter STARTODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STARTODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STARTODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter TOTAL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("TOTAL", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.TOTAL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter ODOMETERPERVOLUME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERPERVOLUME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERPERVOLUME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter VOLUMEPERHUNDREDODOMETER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VOLUMEPERHUNDREDODOMETER", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VOLUMEPERHUNDREDODOMETER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter DRIVERNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("DRIVERNAME", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.DRIVERNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter FUELBRAND
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELBRAND", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELBRAND);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter FUELGRADE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("FUELGRADE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.FUELGRADE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter STATEPROVINCE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("STATEPROVINCE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.STATEPROVINCE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter ISBUSINESSEXPENSE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ISBUSINESSEXPENSE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ISBUSINESSEXPENSE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter BUSINESSODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("BUSINESSODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.BUSINESSODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter PERSONALODOMETERCHANGE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PERSONALODOMETERCHANGE", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.PERSONALODOMETERCHANGE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter ODOMETERUNIT
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("ODOMETERUNIT", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.ODOMETERUNIT);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter VEHICLESTATUS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VEHICLESTATUS", _FUELLOGBUSINESSPERSONALSUMMARY.Parameters.VEHICLESTATUS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				/// <summary>
				/// Reached through the containing type, which lets the getters above read the
				/// private _entity field of AggregateClause.
				/// </summary>
				private _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause _clause;
			}
			#endregion
			/// <summary>
			/// The backing fields keep the _W suffix used in WhereClause, although here they hold
			/// AggregateParameter objects. The first read registers one parameter, and later reads
			/// return it.
			/// </summary>
			public AggregateParameter VEHICLEID
			{
				get
				{
					if(_VEHICLEID_W == null)
					{
						_VEHICLEID_W = TearOff.VEHICLEID;
					}
					return _VEHICLEID_W;
				}
			}
			public AggregateParameter VEHICLEDESCRIPTION
			{
				get
				{
					if(_VEHICLEDESCRIPTION_W == null)
					{
						_VEHICLEDESCRIPTION_W = TearOff.VEHICLEDESCRIPTION;
					}
					return _VEHICLEDESCRIPTION_W;
				}
			}
			public AggregateParameter MODEL
			{
				get
				{
					if(_MODEL_W == null)
					{
						_MODEL_W = TearOff.MODEL;
					}
					return _MODEL_W;
				}
			}
			public AggregateParameter VIN
			{
				get
				{
					if(_VIN_W == null)
					{
						_VIN_W = TearOff.VIN;
					}
					return _VIN_W;
				}
			}
			public AggregateParameter MAKE
			{
				get
				{
					if(_MAKE_W == null)
					{
						_MAKE_W = TearOff.MAKE;
					}
					return _MAKE_W;
				}
			}
			public AggregateParameter MODELYEAR
			{
				get
				{
					if(_MODELYEAR_W == null)
					{
						_MODELYEAR_W = TearOff.MODELYEAR;
					}
					return _MODELYEAR_W;
				}
			}
			public AggregateParameter VEHICLENUMBER
			{
				get
				{
					if(_VEHICLENUMBER_W == null)
					{
						_VEHICLENUMBER_W = TearOff.VEHICLENUMBER;
					}
					return _VEHICLENUMBER_W;
				}
			}
			public AggregateParameter FUELLOGID
			{
				get
				{
					if(_FUELLOGID_W == null)
					{
						_FUELLOGID_W = TearOff.FUELLOGID;
					}
					return _FUELLOGID_W;
				}
			}
			public AggregateParameter FILLUPDATE
			{
				get
				{
					if(_FILLUPDATE_W == null)
					{
						_FILLUPDATE_W = TearOff.FILLUPDATE;
					}
					return _FILLUPDATE_W;
				}
			}
			public AggregateParameter ODOMETERCHANGE
			{
				get
				{
					if(_ODOMETERCHANGE_W == null)
					{
						_ODOMETERCHANGE_W = TearOff.ODOMETERCHANGE;
					}
					return _ODOMETERCHANGE_W;
				}
			}
			public AggregateParameter VOLUME
			{
				get
				{
					if(_VOLUME_W == null)
					{
						_VOLUME_W = TearOff.VOLUME;
					}
					return _VOLUME_W;
				}
			}
			public AggregateParameter ENDODOMETER
			{
				get
				{
					if(_ENDODOMETER_W == null)
					{
						_ENDODOMETER_W = TearOff.ENDODOMETER;
					}
					return _ENDODOMETER_W;
				}
			}
			public AggregateParameter STARTODOMETER
			{
				get
				{
					if(_STARTODOMETER_W == null)
					{
						_STARTODOMETER_W = TearOff.STARTODOMETER;
					}
					return _STARTODOMETER_W;
				}
			}
			public AggregateParameter TOTAL
			{
				get
				{
					if(_TOTAL_W == null)
					{
						_TOTAL_W = TearOff.TOTAL;
					}
					return _TOTAL_W;
				}
			}
			public AggregateParameter ODOMETERPERVOLUME
			{
				get
				{
					if(_ODOMETERPERVOLUME_W == null)
					{
						_ODOMETERPERVOLUME_W = TearOff.ODOMETERPERVOLUME;
					}
					return _ODOMETERPERVOLUME_W;
				}
			}
			public AggregateParameter VOLUMEPERHUNDREDODOMETER
			{
				get
				{
					if(_VOLUMEPERHUNDREDODOMETER_W == null)
					{
						_VOLUMEPERHUNDREDODOMETER_W = TearOff.VOLUMEPERHUNDREDODOMETER;
					}
					return _VOLUMEPERHUNDREDODOMETER_W;
				}
			}
			public AggregateParameter DRIVERNAME
			{
				get
				{
					if(_DRIVERNAME_W == null)
					{
						_DRIVERNAME_W = TearOff.DRIVERNAME;
					}
					return _DRIVERNAME_W;
				}
			}
			public AggregateParameter FUELBRAND
			{
				get
				{
					if(_FUELBRAND_W == null)
					{
						_FUELBRAND_W = TearOff.FUELBRAND;
					}
					return _FUELBRAND_W;
				}
			}
			public AggregateParameter FUELGRADE
			{
				get
				{
					if(_FUELGRADE_W == null)
					{
						_FUELGRADE_W = TearOff.FUELGRADE;
					}
					return _FUELGRADE_W;
				}
			}
			public AggregateParameter STATEPROVINCE
			{
				get
				{
					if(_STATEPROVINCE_W == null)
					{
						_STATEPROVINCE_W = TearOff.STATEPROVINCE;
					}
					return _STATEPROVINCE_W;
				}
			}
			public AggregateParameter ISBUSINESSEXPENSE
			{
				get
				{
					if(_ISBUSINESSEXPENSE_W == null)
					{
						_ISBUSINESSEXPENSE_W = TearOff.ISBUSINESSEXPENSE;
					}
					return _ISBUSINESSEXPENSE_W;
				}
			}
			public AggregateParameter NOTES
			{
				get
				{
					if(_NOTES_W == null)
					{
						_NOTES_W = TearOff.NOTES;
					}
					return _NOTES_W;
				}
			}
			public AggregateParameter BUSINESSODOMETERCHANGE
			{
				get
				{
					if(_BUSINESSODOMETERCHANGE_W == null)
					{
						_BUSINESSODOMETERCHANGE_W = TearOff.BUSINESSODOMETERCHANGE;
					}
					return _BUSINESSODOMETERCHANGE_W;
				}
			}
			public AggregateParameter PERSONALODOMETERCHANGE
			{
				get
				{
					if(_PERSONALODOMETERCHANGE_W == null)
					{
						_PERSONALODOMETERCHANGE_W = TearOff.PERSONALODOMETERCHANGE;
					}
					return _PERSONALODOMETERCHANGE_W;
				}
			}
			public AggregateParameter ODOMETERUNIT
			{
				get
				{
					if(_ODOMETERUNIT_W == null)
					{
						_ODOMETERUNIT_W = TearOff.ODOMETERUNIT;
					}
					return _ODOMETERUNIT_W;
				}
			}
			public AggregateParameter VEHICLESTATUS
			{
				get
				{
					if(_VEHICLESTATUS_W == null)
					{
						_VEHICLESTATUS_W = TearOff.VEHICLESTATUS;
					}
					return _VEHICLESTATUS_W;
				}
			}
			/// <summary>
			/// Clears every cached aggregate field, then flushes the aggregate parameters from the
			/// Query. Doing only one of the two would leave the cache and the Query out of step, as
			/// described for WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._VEHICLEID_W = null;
				this._VEHICLEDESCRIPTION_W = null;
				this._MODEL_W = null;
				this._VIN_W = null;
				this._MAKE_W = null;
				this._MODELYEAR_W = null;
				this._VEHICLENUMBER_W = null;
				this._FUELLOGID_W = null;
				this._FILLUPDATE_W = null;
				this._ODOMETERCHANGE_W = null;
				this._VOLUME_W = null;
				this._ENDODOMETER_W = null;
				this._STARTODOMETER_W = null;
				this._TOTAL_W = null;
				this._ODOMETERPERVOLUME_W = null;
				this._VOLUMEPERHUNDREDODOMETER_W = null;
				this._DRIVERNAME_W = null;
				this._FUELBRAND_W = null;
				this._FUELGRADE_W = null;
				this._STATEPROVINCE_W = null;
				this._ISBUSINESSEXPENSE_W = null;
				this._NOTES_W = null;
				this._BUSINESSODOMETERCHANGE_W = null;
				this._PERSONALODOMETERCHANGE_W = null;
				this._ODOMETERUNIT_W = null;
				this._VEHICLESTATUS_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			/// <summary>
			/// One slot per column. Null means no aggregate has been requested for that column
			/// since construction or the last AggregateClauseReset.
			/// </summary>
			private AggregateParameter _VEHICLEID_W = null;
			private AggregateParameter _VEHICLEDESCRIPTION_W = null;
			private AggregateParameter _MODEL_W = null;
			private AggregateParameter _VIN_W = null;
			private AggregateParameter _MAKE_W = null;
			private AggregateParameter _MODELYEAR_W = null;
			private AggregateParameter _VEHICLENUMBER_W = null;
			private AggregateParameter _FUELLOGID_W = null;
			private AggregateParameter _FILLUPDATE_W = null;
			private AggregateParameter _ODOMETERCHANGE_W = null;
			private AggregateParameter _VOLUME_W = null;
			private AggregateParameter _ENDODOMETER_W = null;
			private AggregateParameter _STARTODOMETER_W = null;
			private AggregateParameter _TOTAL_W = null;
			private AggregateParameter _ODOMETERPERVOLUME_W = null;
			private AggregateParameter _VOLUMEPERHUNDREDODOMETER_W = null;
			private AggregateParameter _DRIVERNAME_W = null;
			private AggregateParameter _FUELBRAND_W = null;
			private AggregateParameter _FUELGRADE_W = null;
			private AggregateParameter _STATEPROVINCE_W = null;
			private AggregateParameter _ISBUSINESSEXPENSE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _BUSINESSODOMETERCHANGE_W = null;
			private AggregateParameter _PERSONALODOMETERCHANGE_W = null;
			private AggregateParameter _ODOMETERUNIT_W = null;
			private AggregateParameter _VEHICLESTATUS_W = null;
			
			/// <summary>
			/// The entity whose Query collects the aggregate parameters; it is assigned only in the
			/// constructor.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Set on the first read of TearOff; AggregateClauseReset leaves it in place.
			/// </summary>
			private _FUELLOGBUSINESSPERSONALSUMMARY.AggregateClause.TearOffAggregateParameter _tearOff;
		}
	}
}
