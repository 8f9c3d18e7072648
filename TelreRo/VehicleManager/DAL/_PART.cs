/*
 * Maps the PART table onto an entity object built on the dOOdads FirebirdSqlEntity base. Typed and
 * string-valued properties read and write the current row's columns, and loads and saves go
 * through named stored procedures. Rows are fetched with LoadAll or LoadByPrimaryKey, which pass a
 * procedure name and an optional parameter dictionary to LoadFromSql. Filters and aggregates are
 * built through the Where and Aggregate properties, whose lazily created clause objects push
 * WhereParameter or AggregateParameter objects onto the base Query; FlushData drops both clause
 * objects so the next access starts fresh. Insert, update and delete commands share one set of
 * Firebird parameters, each tied to its source column by name, and the nested name classes
 * translate between column and property names.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections.Specialized;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so the class is only used through a derived type; storage and SQL execution live
	/// in the base entity, and this class supplies the table name, procedure names, column
	/// accessors and parameter shapes.
	/// </summary>
	public abstract class _PART : FirebirdSqlEntity
	{
		#region Constructor
		/// <summary>
		/// Query source and mapping name both point at PART, so the dynamic query and the column
		/// mapping of loaded rows use the same table name; Dialect is set on the base before any
		/// load can run.
		/// </summary>
		public _PART()
		{
			this.QuerySource = "PART";
			this.MappingName = "PART";

			Dialect = 3;
		}
		#endregion

		#region Virtual Methods
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Nulling the cached clause objects before the base flush means the next Where or
		/// Aggregate access builds new ones with empty caches; otherwise Where.PARTID would keep
		/// returning its old cached parameter without calling AddWhereParameter again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		#endregion

		#region LoadAll Methods
		/// <summary>
		/// Passes a null parameter dictionary, so PL_PART runs with no inputs; the boolean result
		/// comes straight from LoadFromSql.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_PART", parameters);
		}
		#endregion

		#region LoadByPrimaryKey Methods
		public virtual bool LoadByPrimaryKey(int PARTID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_PART.Parameters.PARTID, PARTID);
			return base.LoadFromSql("PK_PART", parameters);
		}
		#endregion

		#region Properties
		/// <summary>
		/// The typed properties read and write the named column of the current row through the base
		/// Get/Set helpers; the s_ properties further down wrap the same columns as text.
		/// </summary>
		public virtual System.Int32 PARTID
		{
			get{ return base.Getint("PARTID"); }
			set{ base.Setint("PARTID", value); }
		}
		public virtual System.String PARTNAME
		{
			get{ return base.Getstring("PARTNAME"); }
			set{ base.Setstring("PARTNAME", value); }
		}
		public virtual System.String PARTNUMBER
		{
			get{ return base.Getstring("PARTNUMBER"); }
			set{ base.Setstring("PARTNUMBER", value); }
		}
		/// <summary>
		/// PRICE and QUANTITY are Single on the .NET side and use Float parameters below, so
		/// fractional values are held at single precision; for example, a price of 0.1 is stored as
		/// the nearest float value.
		/// </summary>
		public virtual System.Single PRICE
		{
			get{ return base.Getfloat("PRICE"); }
			set{ base.Setfloat("PRICE", value); }
		}
		public virtual System.String MANUFACTURER
		{
			get{ return base.Getstring("MANUFACTURER"); }
			set{ base.Setstring("MANUFACTURER", value); }
		}
		public virtual System.String PARTTYPE
		{
			get{ return base.Getstring("PARTTYPE"); }
			set{ base.Setstring("PARTTYPE", value); }
		}
		public virtual System.String NOTES
		{
			get{ return base.Getstring("NOTES"); }
			set{ base.Setstring("NOTES", value); }
		}
		public virtual System.Single QUANTITY
		{
			get{ return base.Getfloat("QUANTITY"); }
			set{ base.Setfloat("QUANTITY", value); }
		}
		public virtual System.Int32 VENDOR_ID
		{
			get{ return base.Getint("VENDOR_ID"); }
			set{ base.Setint("VENDOR_ID", value); }
		}
		/// <summary>
		/// Text wrapper over PARTID: a null column reads as string.Empty, and assigning
		/// string.Empty sets the column null instead of converting it. Any other text goes through
		/// SetintAsString, and the int it returns is assigned through the typed PARTID setter.
		/// </summary>
		public virtual System.String s_PARTID
		{
			get
			{
				return (this.IsColumnNull("PARTID")) ?
					string.Empty : base.GetintAsString("PARTID");
			}
			set
			{
				// The comparison is against string.Empty only, so assigning null does not clear
				// the column; null is handed on to the conversion helper like any other text.
				if(string.Empty == value)
					this.SetColumnNull("PARTID");
				else
					this.PARTID = base.SetintAsString("PARTID", value);
			}
		}

		/// <summary>
		/// Because of the empty-string rule, this property cannot store an empty name: s_PARTNAME =
		/// "" stores null, and reading it back gives "" again, so callers cannot tell the two
		/// apart.
		/// </summary>
		public virtual System.String s_PARTNAME
		{
			get
			{
				return (this.IsColumnNull("PARTNAME")) ?
					string.Empty : base.GetstringAsString("PARTNAME");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PARTNAME");
				else
					this.PARTNAME = base.SetstringAsString("PARTNAME", value);
			}
		}

		public virtual System.String s_PARTNUMBER
		{
			get
			{
				return (this.IsColumnNull("PARTNUMBER")) ?
					string.Empty : base.GetstringAsString("PARTNUMBER");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PARTNUMBER");
				else
					this.PARTNUMBER = base.SetstringAsString("PARTNUMBER", value);
			}
		}

		/// <summary>
		/// Same null mapping as s_PARTID; non-empty text is converted by SetfloatAsString and
		/// stored as a Single through PRICE.
		/// </summary>
		public virtual System.String s_PRICE
		{
			get
			{
				return (this.IsColumnNull("PRICE")) ?
					string.Empty : base.GetfloatAsString("PRICE");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PRICE");
				else
					this.PRICE = base.SetfloatAsString("PRICE", value);
			}
		}

		public virtual System.String s_MANUFACTURER
		{
			get
			{
				return (this.IsColumnNull("MANUFACTURER")) ?
					string.Empty : base.GetstringAsString("MANUFACTURER");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MANUFACTURER");
				else
					this.MANUFACTURER = base.SetstringAsString("MANUFACTURER", value);
			}
		}

		public virtual System.String s_PARTTYPE
		{
			get
			{
				return (this.IsColumnNull("PARTTYPE")) ?
					string.Empty : base.GetstringAsString("PARTTYPE");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("PARTTYPE");
				else
					this.PARTTYPE = base.SetstringAsString("PARTTYPE", value);
			}
		}

		public virtual System.String s_NOTES
		{
			get
			{
				return (this.IsColumnNull("NOTES")) ?
					string.Empty : base.GetstringAsString("NOTES");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("NOTES");
				else
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}

		/// <summary>
		/// QUANTITY follows the float path of s_PRICE: "" clears it to null, and other text is
		/// converted to a Single.
		/// </summary>
		public virtual System.String s_QUANTITY
		{
			get
			{
				return (this.IsColumnNull("QUANTITY")) ?
					string.Empty : base.GetfloatAsString("QUANTITY");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("QUANTITY");
				else
					this.QUANTITY = base.SetfloatAsString("QUANTITY", value);
			}
		}

		/// <summary>
		/// VENDOR_ID follows the int path of s_PARTID; assigning "" leaves the column null rather
		/// than 0.
		/// </summary>
		public virtual System.String s_VENDOR_ID
		{
			get
			{
				return (this.IsColumnNull("VENDOR_ID")) ?
					string.Empty : base.GetintAsString("VENDOR_ID");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VENDOR_ID");
				else
					this.VENDOR_ID = base.SetintAsString("VENDOR_ID", value);
			}
		}
		#endregion
	
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column for the entity it was built with. The first
		/// read of a column property creates the parameter through TearOff, which also registers it
		/// on the entity's Query; later reads return the same object, so that condition is
		/// registered only once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and then reused; the tear-off keeps no per-column state of its
			/// own.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each property here builds a new WhereParameter and adds it to the query on every
			/// read. Reading TearOff.PRICE twice therefore yields two separate conditions on PRICE,
			/// such as a lower and an upper bound, unlike the cached properties of WhereClause.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter PARTID
				{
					get
					{
						// The parameter carries the column name plus a fresh @PARTID FbParameter
						// from the Parameters class, which fixes the Firebird type and size used
						// when the condition is bound.
						WhereParameter parm = new WhereParameter("PARTID", _PART.Parameters.PARTID);
						// Registration happens inside the getter, so just reading the property
						// adds a filter condition to the entity's query.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PARTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter("PARTNAME", _PART.Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PARTNUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("PARTNUMBER", _PART.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PRICE
				{
					get
					{
						WhereParameter parm = new WhereParameter("PRICE", _PART.Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter MANUFACTURER
				{
					get
					{
						WhereParameter parm = new WhereParameter("MANUFACTURER", _PART.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter PARTTYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter("PARTTYPE", _PART.Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("NOTES", _PART.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter parm = new WhereParameter("QUANTITY", _PART.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter VENDOR_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter("VENDOR_ID", _PART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// On the first read the field is null, so TearOff.PARTID creates and registers the
			/// parameter; every later read returns that same object until WhereClauseReset clears
			/// the field.
			/// </summary>
			public WhereParameter PARTID
			{
				get
				{
					if(_PARTID_W == null)
					{
						_PARTID_W = TearOff.PARTID;
					}
					return _PARTID_W;
				}
			}

			public WhereParameter PARTNAME
			{
				get
				{
					if(_PARTNAME_W == null)
					{
						_PARTNAME_W = TearOff.PARTNAME;
					}
					return _PARTNAME_W;
				}
			}

			public WhereParameter PARTNUMBER
			{
				get
				{
					if(_PARTNUMBER_W == null)
					{
						_PARTNUMBER_W = TearOff.PARTNUMBER;
					}
					return _PARTNUMBER_W;
				}
			}

			public WhereParameter PRICE
			{
				get
				{
					if(_PRICE_W == null)
					{
						_PRICE_W = TearOff.PRICE;
					}
					return _PRICE_W;
				}
			}

			public WhereParameter MANUFACTURER
			{
				get
				{
					if(_MANUFACTURER_W == null)
					{
						_MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					return _MANUFACTURER_W;
				}
			}

			public WhereParameter PARTTYPE
			{
				get
				{
					if(_PARTTYPE_W == null)
					{
						_PARTTYPE_W = TearOff.PARTTYPE;
					}
					return _PARTTYPE_W;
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

			public WhereParameter QUANTITY
			{
				get
				{
					if(_QUANTITY_W == null)
					{
						_QUANTITY_W = TearOff.QUANTITY;
					}
					return _QUANTITY_W;
				}
			}

			public WhereParameter VENDOR_ID
			{
				get
				{
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}
					return _VENDOR_ID_W;
				}
			}

			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Fields are cleared so that the next read of a column property goes through TearOff
			/// again and registers a new parameter; the query's where list is flushed in the same
			/// call so it matches the emptied cache.
			/// </summary>
			public void WhereClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDOR_ID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			
			private BusinessEntity _entity;
			private WhereParameter _PARTID_W = null;
			private WhereParameter _PARTNAME_W = null;
			private WhereParameter _PARTNUMBER_W = null;
			private WhereParameter _PRICE_W = null;
			private WhereParameter _MANUFACTURER_W = null;
			private WhereParameter _PARTTYPE_W = null;
			private WhereParameter _NOTES_W = null;
			private WhereParameter _QUANTITY_W = null;
			private WhereParameter _VENDOR_ID_W = null;
		}
		#endregion

		/// <summary>
		/// Created on first access and kept in _whereClause until FlushData nulls it, so all Where
		/// accesses between flushes share one cache.
		/// </summary>
		public _PART.WhereClause Where
		{
			get 
			{
				if(_whereClause == null)
				{
					_whereClause = new _PART.WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;
			
		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause for aggregates: each column has one cached AggregateParameter,
		/// registered on the query through AddAggregateParameter on first access.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// As with the where tear-offs, each read creates and registers a new
			/// AggregateParameter, so two reads add two aggregate entries on the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter PARTID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PARTID", _PART.Parameters.PARTID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PARTNAME", _PART.Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PARTNUMBER", _PART.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PRICE", _PART.Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MANUFACTURER", _PART.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("PARTTYPE", _PART.Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("NOTES", _PART.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("QUANTITY", _PART.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VENDOR_ID", _PART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Same caching rule as in WhereClause: one registered parameter per column, reused
			/// until AggregateClauseReset nulls the field.
			/// </summary>
			public AggregateParameter PARTID
			{
				get
				{
					if(_PARTID_W == null)
					{
						_PARTID_W = TearOff.PARTID;
					}
					return _PARTID_W;
				}
			}

			public AggregateParameter PARTNAME
			{
				get
				{
					if(_PARTNAME_W == null)
					{
						_PARTNAME_W = TearOff.PARTNAME;
					}
					return _PARTNAME_W;
				}
			}

			public AggregateParameter PARTNUMBER
			{
				get
				{
					if(_PARTNUMBER_W == null)
					{
						_PARTNUMBER_W = TearOff.PARTNUMBER;
					}
					return _PARTNUMBER_W;
				}
			}

			public AggregateParameter PRICE
			{
				get
				{
					if(_PRICE_W == null)
					{
						_PRICE_W = TearOff.PRICE;
					}
					return _PRICE_W;
				}
			}

			public AggregateParameter MANUFACTURER
			{
				get
				{
					if(_MANUFACTURER_W == null)
					{
						_MANUFACTURER_W = TearOff.MANUFACTURER;
					}
					return _MANUFACTURER_W;
				}
			}

			public AggregateParameter PARTTYPE
			{
				get
				{
					if(_PARTTYPE_W == null)
					{
						_PARTTYPE_W = TearOff.PARTTYPE;
					}
					return _PARTTYPE_W;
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

			public AggregateParameter QUANTITY
			{
				get
				{
					if(_QUANTITY_W == null)
					{
						_QUANTITY_W = TearOff.QUANTITY;
					}
					return _QUANTITY_W;
				}
			}

			public AggregateParameter VENDOR_ID
			{
				get
				{
					if(_VENDOR_ID_W == null)
					{
						_VENDOR_ID_W = TearOff.VENDOR_ID;
					}
					return _VENDOR_ID_W;
				}
			}

			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Same two-step reset as WhereClauseReset, applied to the aggregate cache and the
			/// query's aggregate list.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDOR_ID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
			private BusinessEntity _entity;
			private AggregateParameter _PARTID_W = null;
			private AggregateParameter _PARTNAME_W = null;
			private AggregateParameter _PARTNUMBER_W = null;
			private AggregateParameter _PRICE_W = null;
			private AggregateParameter _MANUFACTURER_W = null;
			private AggregateParameter _PARTTYPE_W = null;
			private AggregateParameter _NOTES_W = null;
			private AggregateParameter _QUANTITY_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
		}
		#endregion
	
		/// <summary>
		/// Created on first access like Where, and likewise discarded by FlushData.
		/// </summary>
		public _PART.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _PART.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		private AggregateClause _aggregateClause = null;
			
		#region Stored Procedure Methods
		/// <summary>
		/// The nine placeholders match the nine parameters CreateParameters adds, in the same
		/// order; adding or removing a column means changing both the placeholder list and
		/// CreateParameters together.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_PART (?,?,?,?,?,?,?,?,?)";

			CreateParameters(cmd);

			FbParameter p;
			// PARTID is looked up by its name "@PARTID" and switched to InputOutput so PI_PART can
			// pass a value back through it; its SourceColumn ties that value to the row's PARTID
			// column.
			p = cmd.Parameters[_PART.Parameters.PARTID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;

			return cmd;
		}

		/// <summary>
		/// Uses the same nine parameters as insert, but all stay Input, so PU_PART receives PARTID
		/// as an ordinary input alongside the other columns.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_PART (?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Only the PARTID parameter is added, matching the single placeholder of PD_PART; it is
		/// bound to the row's PARTID through SourceColumn.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;

			cmd.CommandText = "EXECUTE PROCEDURE PD_PART (?)";
				
			FbParameter p;
			p = cmd.Parameters.Add(_PART.Parameters.PARTID);
			p.SourceColumn = "PARTID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column, each tied by SourceColumn to the row column of the same
		/// name and reading its Current version; the order of the Add calls follows the placeholder
		/// order in the command text. It returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;

			p = cmd.Parameters.Add(_PART.Parameters.PARTID);
			p.SourceColumn = "PARTID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PART.Parameters.PARTNAME);
			p.SourceColumn = "PARTNAME";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PART.Parameters.PARTNUMBER);
			p.SourceColumn = "PARTNUMBER";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PART.Parameters.PRICE);
			p.SourceColumn = "PRICE";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PART.Parameters.MANUFACTURER);
			p.SourceColumn = "MANUFACTURER";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PART.Parameters.PARTTYPE);
			p.SourceColumn = "PARTTYPE";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PART.Parameters.NOTES);
			p.SourceColumn = "NOTES";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PART.Parameters.QUANTITY);
			p.SourceColumn = "QUANTITY";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_PART.Parameters.VENDOR_ID);
			p.SourceColumn = "VENDOR_ID";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion

		#region Parameters
		protected class Parameters
		{
			public static FbParameter PARTID
			{
				get { return new FbParameter("@PARTID", FbDbType.Integer, 0); }
			}
			public static FbParameter PARTNAME
			{
				// Text parameters carry a size: 255 for PARTNAME, 100 for PARTNUMBER and
				// MANUFACTURER, 25 for PARTTYPE and 1024 for NOTES. The Integer and Float
				// parameters pass size 0.
				get { return new FbParameter("@PARTNAME", FbDbType.VarChar, 255); }
			}
			public static FbParameter PARTNUMBER
			{
				get { return new FbParameter("@PARTNUMBER", FbDbType.VarChar, 100); }
			}
			public static FbParameter PRICE
			{
				get { return new FbParameter("@PRICE", FbDbType.Float, 0); }
			}
			public static FbParameter MANUFACTURER
			{
				get { return new FbParameter("@MANUFACTURER", FbDbType.VarChar, 100); }
			}
			public static FbParameter PARTTYPE
			{
				get { return new FbParameter("@PARTTYPE", FbDbType.VarChar, 25); }
			}
			public static FbParameter NOTES
			{
				get { return new FbParameter("@NOTES", FbDbType.VarChar, 1024); }
			}
			public static FbParameter QUANTITY
			{
				get { return new FbParameter("@QUANTITY", FbDbType.Float, 0); }
			}
			public static FbParameter VENDOR_ID
			{
				get { return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0); }
			}
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// The constants are the database column names; here each equals its property name, so
		/// ToPropertyName maps every known column to identical text.
		/// </summary>
		public class ColumnNames
		{ 
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDOR_ID = "VENDOR_ID";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it. An unknown name is absent
			/// from the Hashtable, whose indexer then returns null; for example,
			/// ToPropertyName("PRICE") gives "PRICE" and ToPropertyName("COST") gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = _PART.PropertyNames.PARTID;
					ht[PARTNAME] = _PART.PropertyNames.PARTNAME;
					ht[PARTNUMBER] = _PART.PropertyNames.PARTNUMBER;
					ht[PRICE] = _PART.PropertyNames.PRICE;
					ht[MANUFACTURER] = _PART.PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = _PART.PropertyNames.PARTTYPE;
					ht[NOTES] = _PART.PropertyNames.NOTES;
					ht[QUANTITY] = _PART.PropertyNames.QUANTITY;
					ht[VENDOR_ID] = _PART.PropertyNames.VENDOR_ID;
				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by all calls; ToPropertyName fills it once, and nothing changes it
			/// afterwards.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDOR_ID = "VENDOR_ID";

			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, with the same lazily built table and the same
			/// null result for an unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = _PART.ColumnNames.PARTID;
					ht[PARTNAME] = _PART.ColumnNames.PARTNAME;
					ht[PARTNUMBER] = _PART.ColumnNames.PARTNUMBER;
					ht[PRICE] = _PART.ColumnNames.PRICE;
					ht[MANUFACTURER] = _PART.ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = _PART.ColumnNames.PARTTYPE;
					ht[NOTES] = _PART.ColumnNames.NOTES;
					ht[QUANTITY] = _PART.ColumnNames.QUANTITY;
					ht[VENDOR_ID] = _PART.ColumnNames.VENDOR_ID;
				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties defined above, each formed by prefixing the column name
		/// with s_.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string PARTID = "s_PARTID";
			public const string PARTNAME = "s_PARTNAME";
			public const string PARTNUMBER = "s_PARTNUMBER";
			public const string PRICE = "s_PRICE";
			public const string MANUFACTURER = "s_MANUFACTURER";
			public const string PARTTYPE = "s_PARTTYPE";
			public const string NOTES = "s_NOTES";
			public const string QUANTITY = "s_QUANTITY";
			public const string VENDOR_ID = "s_VENDOR_ID";
		}
		#endregion
	}
}
