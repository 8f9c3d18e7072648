/*
 * Maps the SERVICETEMPLATE table to a dOOdads FirebirdSqlEntity, with typed and string-form
 * accessors for its two columns, SERVICETEMPLATEID and TEMPLATENAME. Loading runs the PL_ and PK_
 * stored procedures through LoadFromSql. Inserts, updates and deletes are FbCommand objects that
 * call the PI_, PU_ and PD_ procedures, with parameters bound to row columns through SourceColumn.
 * Where and Aggregate lazily create clause objects that add WhereParameter or AggregateParameter
 * entries to the entity's Query, and FlushData discards both clauses. The nested Parameters,
 * ColumnNames and PropertyNames classes keep parameter types, column names and property names in
 * step.
 */
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Declared abstract, so only a derived class can be instantiated.
	/// </summary>
	public abstract class _SERVICETEMPLATE : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData.
		/// </summary>
		private _SERVICETEMPLATE.WhereClause _whereClause = null;
		private _SERVICETEMPLATE.AggregateClause _aggregateClause = null;


		public _SERVICETEMPLATE()
		{
			this.QuerySource = "SERVICETEMPLATE";
			this.MappingName = "SERVICETEMPLATE";
			base.Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}
		
		public override void FlushData()
		{
			// Dropping the cached clauses makes the next Where or Aggregate read build new ones,
			// so their per-column parameter caches start empty.
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// PL_SERVICETEMPLATE is called with a null parameter list, so no arguments are sent.
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_SERVICETEMPLATE", parameters);
		}

		public virtual bool LoadByPrimaryKey(int SERVICETEMPLATEID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key goes under the name @SERVICETEMPLATEID, taken from a freshly created
			// FbParameter.
			parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID, SERVICETEMPLATEID);

			return base.LoadFromSql("PK_SERVICETEMPLATE", parameters);
		}
		
		public virtual int SERVICETEMPLATEID
		{
			get
			{
				return base.Getint("SERVICETEMPLATEID");
			}

			set
			{
				base.Setint("SERVICETEMPLATEID", value);
			}
		}
		
		public virtual string TEMPLATENAME
		{
			get
			{
				return base.Getstring("TEMPLATENAME");
			}

			set
			{
				base.Setstring("TEMPLATENAME", value);
			}
		}
		
		public virtual string s_SERVICETEMPLATEID
		{
			get
			{
				// A null column reads as the empty string; a stored 7 reads as its string form.
				return IsColumnNull(ColumnNames.SERVICETEMPLATEID) ? string.Empty : base.GetintAsString(ColumnNames.SERVICETEMPLATEID);
			}
			
			set
			{
				// Only the exact empty string sets the column to null; any other value, null
				// included, is converted by SetintAsString and assigned through the typed
				// property, so "12" stores 12.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.SERVICETEMPLATEID);
				else
					this.SERVICETEMPLATEID = base.SetintAsString(ColumnNames.SERVICETEMPLATEID, value);
			}
		}
		
		public virtual string s_TEMPLATENAME
		{
			get
			{
				return IsColumnNull(ColumnNames.TEMPLATENAME) ? string.Empty : base.GetstringAsString(ColumnNames.TEMPLATENAME);
			}
			
			set
			{
				// Same rule as s_SERVICETEMPLATEID: the empty string stores null, anything else is
				// stored as text.
				if(string.Empty == value)
					SetColumnNull(ColumnNames.TEMPLATENAME);
				else
					this.TEMPLATENAME = base.SetstringAsString(ColumnNames.TEMPLATENAME, value);
			}
		}
		

		/// <summary>
		/// One WhereClause per entity, reused until FlushData clears it.
		/// </summary>
		public _SERVICETEMPLATE.WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _SERVICETEMPLATE.WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		public _SERVICETEMPLATE.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _SERVICETEMPLATE.AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The two positional placeholders are filled in the order CreateParameters adds
			// parameters: the key first, then the name.
			cmd.CommandText = "EXECUTE PROCEDURE PI_SERVICETEMPLATE (?,?)";
			CreateParameters(cmd);
			
			FbParameter p;
			p = cmd.Parameters[_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID.ParameterName];
			// The key is InputOutput, so the command can both send the row's key and receive a
			// value for it from the procedure.
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}
	
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_SERVICETEMPLATE (?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// A delete sends only the key, bound to the current version of the row.
			cmd.CommandText = "EXECUTE PROCEDURE PD_SERVICETEMPLATE (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATEID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// The order of Add calls matters because the procedure text uses positional placeholders;
		/// the same command object is returned.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
			p.SourceColumn = ColumnNames.SERVICETEMPLATEID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SERVICETEMPLATE.Parameters.TEMPLATENAME);
			p.SourceColumn = ColumnNames.TEMPLATENAME;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		
		
		#region Parameters
		/// <summary>
		/// Each getter builds a new FbParameter, so no two commands or where entries share an
		/// instance; TEMPLATENAME is a VarChar of size 25.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter SERVICETEMPLATEID
			{
				get
				{
					return new FbParameter("@SERVICETEMPLATEID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter TEMPLATENAME
			{
				get
				{
					return new FbParameter("@TEMPLATENAME", FbDbType.VarChar, 25);
				}
			}

		}
		#endregion

		
		#region ColumnNames
		public class ColumnNames
		{
			public const string SERVICETEMPLATEID = "SERVICETEMPLATEID";
			public const string TEMPLATENAME = "TEMPLATENAME";

			static private Hashtable _columnNameHash = null;
			/// <summary>
			/// The lookup table is built on the first call; a name that is not a key returns null,
			/// because a Hashtable indexer yields null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(_columnNameHash == null)
				{
					_columnNameHash = new Hashtable();
					_columnNameHash[SERVICETEMPLATEID] = _SERVICETEMPLATE.PropertyNames.SERVICETEMPLATEID;
					_columnNameHash[TEMPLATENAME] = _SERVICETEMPLATE.PropertyNames.TEMPLATENAME;
				}

				return (string)_columnNameHash[columnName];
			}
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string SERVICETEMPLATEID = "SERVICETEMPLATEID";
			public const string TEMPLATENAME = "TEMPLATENAME";

			static private Hashtable _propertyNameHash = null;
			/// <summary>
			/// Reverse of ColumnNames.ToPropertyName, built lazily the same way.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(_propertyNameHash == null)
				{
					_propertyNameHash = new Hashtable();
					_propertyNameHash[SERVICETEMPLATEID] = _SERVICETEMPLATE.ColumnNames.SERVICETEMPLATEID;
					_propertyNameHash[TEMPLATENAME] = _SERVICETEMPLATE.ColumnNames.TEMPLATENAME;
				}

				return (string)_propertyNameHash[propertyName];
			}
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string-form properties, for code that refers to properties by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string SERVICETEMPLATEID = "s_SERVICETEMPLATEID";
			public const string TEMPLATENAME = "s_TEMPLATENAME";
		}
		#endregion


		#region WhereClause
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created once per clause and shared by the cached per-column properties below.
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

			#region TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(_SERVICETEMPLATE.WhereClause clause)
				{
					this._clause = clause;
				}
				
				/// <summary>
				/// Each read creates a new parameter and adds it to the query, so reading this
				/// twice adds two separate conditions on the column.
				/// </summary>
				public WhereParameter SERVICETEMPLATEID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICETEMPLATE.ColumnNames.SERVICETEMPLATEID, _SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter TEMPLATENAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(_SERVICETEMPLATE.ColumnNames.TEMPLATENAME, _SERVICETEMPLATE.Parameters.TEMPLATENAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				private _SERVICETEMPLATE.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read adds one condition through TearOff; later reads return that same
			/// parameter, so the condition is added only once.
			/// </summary>
			public WhereParameter SERVICETEMPLATEID
			{
				get
				{
					if(_SERVICETEMPLATEID_W == null)
					{
						_SERVICETEMPLATEID_W = TearOff.SERVICETEMPLATEID;
					}

					return _SERVICETEMPLATEID_W;
				}
			}

			public WhereParameter TEMPLATENAME
			{
				get
				{
					if(_TEMPLATENAME_W == null)
					{
						_TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}

					return _TEMPLATENAME_W;
				}
			}

			/// <summary>
			/// Clears both cached parameters and the query's where list, so the next column read
			/// adds a fresh condition.
			/// </summary>
			public void WhereClauseReset()
			{
				_SERVICETEMPLATEID_W = null;
				_TEMPLATENAME_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			private _SERVICETEMPLATE.WhereClause.TearOffWhereParameter _tearOff;

			private WhereParameter _SERVICETEMPLATEID_W = null;
			private WhereParameter _TEMPLATENAME_W = null;

			private BusinessEntity _entity;
		}
		#endregion

		#region AggregateClause
		public class AggregateClause 
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Shared by the cached properties, as in WhereClause.
			/// </summary>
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

			#region TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(_SERVICETEMPLATE.AggregateClause clause)
				{
					this._clause = clause;
				}
				
				/// <summary>
				/// Like the where tear-off, each read adds a new aggregate entry to the query.
				/// </summary>
				public AggregateParameter SERVICETEMPLATEID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICETEMPLATE.ColumnNames.SERVICETEMPLATEID, _SERVICETEMPLATE.Parameters.SERVICETEMPLATEID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter TEMPLATENAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_SERVICETEMPLATE.ColumnNames.TEMPLATENAME, _SERVICETEMPLATE.Parameters.TEMPLATENAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				private _SERVICETEMPLATE.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached, so repeated reads refer to one aggregate entry on this column.
			/// </summary>
			public AggregateParameter SERVICETEMPLATEID
			{
				get
				{
					if(_SERVICETEMPLATEID_W == null)
					{
						_SERVICETEMPLATEID_W = TearOff.SERVICETEMPLATEID;
					}

					return _SERVICETEMPLATEID_W;
				}
			}

			public AggregateParameter TEMPLATENAME
			{
				get
				{
					if(_TEMPLATENAME_W == null)
					{
						_TEMPLATENAME_W = TearOff.TEMPLATENAME;
					}

					return _TEMPLATENAME_W;
				}
			}

			/// <summary>
			/// Clears the cached entries and the query's aggregate list, so later reads add new
			/// ones.
			/// </summary>
			public void AggregateClauseReset()
			{
				_SERVICETEMPLATEID_W = null;
				_TEMPLATENAME_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			private _SERVICETEMPLATE.AggregateClause.TearOffAggregateParameter _tearOff;

			private AggregateParameter _SERVICETEMPLATEID_W = null;
			private AggregateParameter _TEMPLATENAME_W = null;

			private BusinessEntity _entity;
		}
		#endregion
		
	}
}
