/*
 * Maps the VENDORPART table of a Firebird database onto an abstract entity built on
 * FirebirdSqlEntity. Loads run named stored procedures through the base LoadFromSql. Inserts,
 * updates and deletes are described by FbCommand objects whose parameters are bound by source
 * column to the row being saved. Typed and string properties read and write columns through the
 * base accessors, and the nested name classes translate between column and property names. The
 * Where and Aggregate clauses are created lazily per entity, cache one parameter per column and
 * register each new parameter on the entity's Query; FlushData discards both clauses.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a subclass supplies the concrete entity; every column member is virtual so that
	/// subclass can override it.
	/// </summary>
	public abstract class _VENDORPART : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		public _VENDORPART()
		{
			// The same table name serves as query source and mapping name, so dynamic queries and
			// row mapping both target VENDORPART.
			this.QuerySource = "VENDORPART";
			this.MappingName = "VENDORPART";
			this.Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		public override void FlushData()
		{
			// Dropping both clauses makes the next Where or Aggregate read build a clause with
			// empty caches, so parameters cached for earlier data are not reused.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		public bool LoadAll()
		{
			// No arguments are passed: the procedure runs with an empty list, and the bool comes
			// straight from the base loader.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_VENDORPART", parameters);
		}

		/// <summary>
		/// 	Loads a single row of via the primary key
		/// </summary>
		/// <param name="VENDORPARTID">Value of VENDORPARTID in the where clause WHERE VENDORPART.VENDORPARTID = @VENDORPARTID</param>
		public virtual bool LoadByPrimaryKey(System.Int32 VENDORPARTID)
		{
			// The key is a freshly created parameter named @VENDORPARTID, and the value is the
			// method argument.
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_VENDORPART.Parameters.VENDORPARTID, VENDORPARTID);
			return base.LoadFromSql("PK_VENDORPART", parameters);
		}
		#region Parameters

		/// <summary>
		/// Each getter builds a new FbParameter on every read, so commands and clauses that add one
		/// never share an instance; size is 0 for these fixed-width types.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter VENDORPARTID
			{
				get
				{
					return new FbParameter("@VENDORPARTID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter VENDOR_ID
			{
				get
				{
					return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter PART_ID
			{
				get
				{
					return new FbParameter("@PART_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter PREFERRED
			{
				get
				{
					// PREFERRED is SmallInt, matching the Int16 property below, while the other
					// three columns are Integer.
					return new FbParameter("@PREFERRED", FbDbType.SmallInt, 0);
				}
			}
		}
		#endregion
	
		#region ColumnNames
		
		public class ColumnNames
		{ 
			public const string VENDORPARTID = "VENDORPARTID";
			public const string VENDOR_ID = "VENDOR_ID";
			public const string PART_ID = "PART_ID";
			public const string PREFERRED = "PREFERRED";

			/// <summary>
			/// The table is built on the first call and kept in the static field. Column and
			/// property names are identical strings here, so a known name maps to itself; an
			/// unknown name yields null, and a null argument makes the Hashtable throw
			/// ArgumentNullException.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VENDORPARTID] = _VENDORPART.PropertyNames.VENDORPARTID;
					ht[VENDOR_ID] = _VENDORPART.PropertyNames.VENDOR_ID;
					ht[PART_ID] = _VENDORPART.PropertyNames.PART_ID;
					ht[PREFERRED] = _VENDORPART.PropertyNames.PREFERRED;

				}
				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 		 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			public const string VENDORPARTID = "VENDORPARTID";
			public const string VENDOR_ID = "VENDOR_ID";
			public const string PART_ID = "PART_ID";
			public const string PREFERRED = "PREFERRED";

			/// <summary>
			/// Same lazy table as ToPropertyName, in the opposite direction; unknown names yield
			/// null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[VENDORPARTID] = _VENDORPART.ColumnNames.VENDORPARTID;
					ht[VENDOR_ID] = _VENDORPART.ColumnNames.VENDOR_ID;
					ht[PART_ID] = _VENDORPART.ColumnNames.PART_ID;
					ht[PREFERRED] = _VENDORPART.ColumnNames.PREFERRED;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 		 
		}
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// These names identify the string-valued wrappers declared further down, each the column
		/// name with an s_ prefix.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string VENDORPARTID = "s_VENDORPARTID";
			public const string VENDOR_ID = "s_VENDOR_ID";
			public const string PART_ID = "s_PART_ID";
			public const string PREFERRED = "s_PREFERRED";
		}
		#endregion

		#region Properties
	
		/// <summary>
		/// Reads and writes go through the base int accessors keyed by column name; what a null
		/// column returns is decided by Getint.
		/// </summary>
		public virtual System.Int32 VENDORPARTID
		{
			get
			{
				return base.Getint(ColumnNames.VENDORPARTID);
			}
			set
			{
				base.Setint(ColumnNames.VENDORPARTID, value);
			}
		}
		
		public virtual System.Int32 VENDOR_ID
		{
			get
			{
				return base.Getint(ColumnNames.VENDOR_ID);
			}
			set
			{
				base.Setint(ColumnNames.VENDOR_ID, value);
			}
		}
		
		public virtual System.Int32 PART_ID
		{
			get
			{
				return base.Getint(ColumnNames.PART_ID);
			}
			set
			{
				base.Setint(ColumnNames.PART_ID, value);
			}
		}
		
		public virtual System.Int16 PREFERRED
		{
			get
			{
				return base.Getshort(ColumnNames.PREFERRED);
			}
			set
			{
				base.Setshort(ColumnNames.PREFERRED, value);
			}
		}
		
		#endregion		
		
		#region String Properties


		/// <summary>
		/// An empty string stands for NULL in both directions: a null column reads as empty, and
		/// assigning empty sets the column null. Any other text is converted by SetintAsString and
		/// the converted value is stored through the typed property.
		/// </summary>
		public virtual string s_VENDORPARTID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VENDORPARTID) ? string.Empty : base.GetintAsString(ColumnNames.VENDORPARTID);
			}
			set
			{
				// Equality with string.Empty means a null value is not treated as empty and goes
				// on to the conversion.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDORPARTID);
				else			
					this.VENDORPARTID = base.SetintAsString(ColumnNames.VENDORPARTID, value);
			}
		}
	
		public virtual string s_VENDOR_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VENDOR_ID) ? string.Empty : base.GetintAsString(ColumnNames.VENDOR_ID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VENDOR_ID);
				else			
					this.VENDOR_ID = base.SetintAsString(ColumnNames.VENDOR_ID, value);
			}
		}
	
		public virtual string s_PART_ID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PART_ID) ? string.Empty : base.GetintAsString(ColumnNames.PART_ID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PART_ID);
				else			
					this.PART_ID = base.SetintAsString(ColumnNames.PART_ID, value);
			}
		}
	
		public virtual string s_PREFERRED
		{
			get
			{
				// Same pattern as the int wrappers, but through the short conversions.
				return this.IsColumnNull(ColumnNames.PREFERRED) ? string.Empty : base.GetshortAsString(ColumnNames.PREFERRED);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PREFERRED);
				else			
					this.PREFERRED = base.SetshortAsString(ColumnNames.PREFERRED, value);
			}
		}
		

		#endregion
	
		#region Where Clause
		/// <summary>
		/// Builds conditions for dynamic queries against this entity; it holds the entity so every
		/// parameter it creates is added to that entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// One tear-off object per clause, created on first use.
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
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// Every read creates and registers another WhereParameter, so reading this twice
				/// adds two conditions on VENDORPARTID, which lets one column carry several
				/// conditions.
				/// </summary>
				public WhereParameter VENDORPARTID
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_VENDORPART.ColumnNames.VENDORPARTID, _VENDORPART.Parameters.VENDORPARTID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter VENDOR_ID
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_VENDORPART.ColumnNames.VENDOR_ID, _VENDORPART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PART_ID
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_VENDORPART.ColumnNames.PART_ID, _VENDORPART.Parameters.PART_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter PREFERRED
				{
					get 
					{ 
						WhereParameter where = new WhereParameter(_VENDORPART.ColumnNames.PREFERRED, _VENDORPART.Parameters.PREFERRED);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached: the first read registers one parameter through TearOff and later reads
			/// return that same instance, so setting its value again changes one condition rather
			/// than adding another.
			/// </summary>
			public WhereParameter VENDORPARTID
			{
				get
				{
					if(_VENDORPARTID_W == null)
					{
						_VENDORPARTID_W = TearOff.VENDORPARTID;
					}

					return _VENDORPARTID_W;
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
				
			public WhereParameter PART_ID
			{
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}

					return _PART_ID_W;
				}
			}
				
			public WhereParameter PREFERRED
			{
				get
				{
					if(_PREFERRED_W == null)
					{
						_PREFERRED_W = TearOff.PREFERRED;
					}

					return _PREFERRED_W;
				}
			}
			
			/// <summary>
			/// Clears the four cached parameters and flushes every where parameter from the query,
			/// including those added through TearOff; the next property read registers a fresh one.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_VENDORPARTID_W = null;
		
				_VENDOR_ID_W = null;
		
				_PART_ID_W = null;
		
				_PREFERRED_W = null;
		
				this._entity.Query.FlushWhereParameters();
			}
			
			private TearOffWhereParameter _tearOff;	

			private BusinessEntity _entity;
			private WhereParameter _VENDORPARTID_W = null;
			private WhereParameter _VENDOR_ID_W = null;
			private WhereParameter _PART_ID_W = null;
			private WhereParameter _PREFERRED_W = null;
		}
	
		/// <summary>
		/// One clause per entity, kept until FlushData clears it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause, but registers AggregateParameters on the query instead of where
		/// parameters.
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
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				/// <summary>
				/// As with the where tear-off, each read adds another aggregate parameter to the
				/// query.
				/// </summary>
				public AggregateParameter VENDORPARTID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDORPART.ColumnNames.VENDORPARTID, _VENDORPART.Parameters.VENDORPARTID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDORPART.ColumnNames.VENDOR_ID, _VENDORPART.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PART_ID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDORPART.ColumnNames.PART_ID, _VENDORPART.Parameters.PART_ID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter PREFERRED
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_VENDORPART.ColumnNames.PREFERRED, _VENDORPART.Parameters.PREFERRED);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion

			/// <summary>
			/// Cached after the first read, so repeated reads refer to one aggregate on this column
			/// until reset.
			/// </summary>
			public AggregateParameter VENDORPARTID
			{
				get
				{
					if(_VENDORPARTID_W == null)
					{
						_VENDORPARTID_W = TearOff.VENDORPARTID;
					}

					return _VENDORPARTID_W;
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
				
			public AggregateParameter PART_ID
			{
				get
				{
					if(_PART_ID_W == null)
					{
						_PART_ID_W = TearOff.PART_ID;
					}

					return _PART_ID_W;
				}
			}
				
			public AggregateParameter PREFERRED
			{
				get
				{
					if(_PREFERRED_W == null)
					{
						_PREFERRED_W = TearOff.PREFERRED;
					}

					return _PREFERRED_W;
				}
			}
			
			/// <summary>
			/// Clears the cache and flushes every aggregate parameter from the query, including
			/// those added through TearOff.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_VENDORPARTID_W = null;
		
				_VENDOR_ID_W = null;
		
				_PART_ID_W = null;
		
				_PREFERRED_W = null;
		
				this._entity.Query.FlushAggregateParameters();
			}
			
			private TearOffAggregateParameter _tearOff;	

			private BusinessEntity _entity;
			private AggregateParameter _VENDORPARTID_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			private AggregateParameter _PART_ID_W = null;
			private AggregateParameter _PREFERRED_W = null;
		}
	
		/// <summary>
		/// Created lazily and discarded by FlushData, like Where.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		#endregion

		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Four positional placeholders, filled in the order CreateParameters adds them:
			// VENDORPARTID, VENDOR_ID, PART_ID, PREFERRED.
			cmd.CommandText = "EXECUTE PROCEDURE PI_VENDORPART (?,?,?,?)";
			this.CreateParameters(cmd);
			// A throwaway parameter is built only to get the name @VENDORPARTID; making the key
			// InputOutput lets a value the procedure returns be written back to the row's
			// VENDORPARTID column.
			cmd.Parameters[Parameters.VENDORPARTID.ParameterName].Direction = ParameterDirection.InputOutput;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Same four parameters as the insert, but the key stays input-only, so nothing is read
			// back from the procedure.
			cmd.CommandText = "EXECUTE PROCEDURE PU_VENDORPART (?,?,?,?)";
			this.CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Only the key is bound, so the single placeholder receives the row's current
			// VENDORPARTID.
			cmd.CommandText = "EXECUTE PROCEDURE PD_VENDORPART (?)";
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.VENDORPARTID);
			p.SourceColumn = ColumnNames.VENDORPARTID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Adds the four parameters in placeholder order, each tied by SourceColumn to its column
		/// and reading the Current row version, so they are filled from each row being saved.
		/// Reordering these without changing the procedure call text would pass values as the wrong
		/// arguments. Returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.VENDORPARTID);
			p.SourceColumn = ColumnNames.VENDORPARTID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.VENDOR_ID);
			p.SourceColumn = ColumnNames.VENDOR_ID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.PART_ID);
			p.SourceColumn = ColumnNames.PART_ID;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.PREFERRED);
			p.SourceColumn = ColumnNames.PREFERRED;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
	}
}
