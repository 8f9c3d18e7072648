/*
 * Maps the ImportTemplates table to an abstract dOOdads entity on Firebird. It holds each
 * template's name, header-row flag, field delimiter, text qualifier and file path. Rows are loaded
 * and saved only through stored procedures, with one shared set of parameter definitions. Typed
 * properties and their s_ string twins read and write the current row by column name. Lazily
 * created Where and Aggregate builders register parameters on the entity's Query, and FlushData
 * discards both builders.
 */
using System;
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so a concrete subclass must be created to use it; all data access goes through the
	/// FirebirdSqlEntity base.
	/// </summary>
	public abstract class _ImportTemplates : FirebirdSqlEntity
	{
		/// <summary>
		/// Created on first use of Where and set back to null by FlushData, so each flush starts
		/// with a fresh builder.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;

		/// <summary>
		/// QuerySource and MappingName both name the ImportTemplates table for the base class;
		/// Dialect 3 is the Firebird SQL dialect setting passed to the base.
		/// </summary>
		public _ImportTemplates()
		{
			QuerySource = "ImportTemplates";
			MappingName = "ImportTemplates";
			Dialect = 3;
		}

		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// The cached clause builders are dropped before the base flush, so a builder made for old
		/// data cannot add parameters to the next query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Runs the PL_IMPORTTEMPLATES procedure with no parameters and returns the base loader's
		/// success flag.
		/// </summary>
		public bool LoadAll()
		{
	
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_IMPORTTEMPLATES", parameters);
			
		}
		
		/// <summary>
		/// Keys the dictionary with a freshly built FbParameter and sets its value to the given id.
		/// PK_IMPORTTEMPLATES is expected to return at most the one matching row.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int ImportTemplateID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_ImportTemplates.Parameters.ImportTemplateID, ImportTemplateID);

			return base.LoadFromSql("PK_IMPORTTEMPLATES", parameters);
		}
		
		#region Parameters

	
		/// <summary>
		/// Each property builds a new FbParameter on every read, so callers that add one to a
		/// command or dictionary never share an instance. The size argument is 0 for the integer
		/// types and matches the VarChar lengths for the text columns.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter ImportTemplateID
			{
				get
				{
					return new FbParameter("@ImportTemplateID", FbDbType.Integer, 0);
				}
			}
		
			public static FbParameter TemplateName
			{
				get
				{
					return new FbParameter("@TemplateName", FbDbType.VarChar, 50);
				}
			}
		
			public static FbParameter HasHeaderRow
			{
				get
				{
					return new FbParameter("@HasHeaderRow", FbDbType.SmallInt, 0);
				}
			}
		
			public static FbParameter FieldDelimiter
			{
				get
				{
					return new FbParameter("@FieldDelimiter", FbDbType.VarChar, 10);
				}
			}
		
			public static FbParameter TextQualifier
			{
				get
				{
					return new FbParameter("@TextQualifier", FbDbType.VarChar, 10);
				}
			}
		
			public static FbParameter ImportFilePath
			{
				get
				{
					// Allows up to 1024 characters, far more than the other text columns, so it
					// can hold a full file path.
					return new FbParameter("@ImportFilePath", FbDbType.VarChar, 1024);
				}
			}
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Column names and property names are the same strings here, so both lookup tables map
		/// each name to itself.
		/// </summary>
		public class ColumnNames
		{ 
            public const string ImportTemplateID = "ImportTemplateID";
            public const string TemplateName = "TemplateName";
            public const string HasHeaderRow = "HasHeaderRow";
            public const string FieldDelimiter = "FieldDelimiter";
            public const string TextQualifier = "TextQualifier";
            public const string ImportFilePath = "ImportFilePath";

			/// <summary>
			/// Builds its static table on the first call and reuses it afterwards. A name that is
			/// not one of the six columns gives back null, because the Hashtable indexer returns
			/// null for a missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ImportTemplateID] = _ImportTemplates.PropertyNames.ImportTemplateID;
					ht[TemplateName] = _ImportTemplates.PropertyNames.TemplateName;
					ht[HasHeaderRow] = _ImportTemplates.PropertyNames.HasHeaderRow;
					ht[FieldDelimiter] = _ImportTemplates.PropertyNames.FieldDelimiter;
					ht[TextQualifier] = _ImportTemplates.PropertyNames.TextQualifier;
					ht[ImportFilePath] = _ImportTemplates.PropertyNames.ImportFilePath;

				}
				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
            public const string ImportTemplateID = "ImportTemplateID";
            public const string TemplateName = "TemplateName";
            public const string HasHeaderRow = "HasHeaderRow";
            public const string FieldDelimiter = "FieldDelimiter";
            public const string TextQualifier = "TextQualifier";
            public const string ImportFilePath = "ImportFilePath";	
			
			/// <summary>
			/// Works like ToPropertyName in the other direction: the table is filled once, and an
			/// unknown property name gives null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[ImportTemplateID] = _ImportTemplates.ColumnNames.ImportTemplateID;
					ht[TemplateName] = _ImportTemplates.ColumnNames.TemplateName;
					ht[HasHeaderRow] = _ImportTemplates.ColumnNames.HasHeaderRow;
					ht[FieldDelimiter] = _ImportTemplates.ColumnNames.FieldDelimiter;
					ht[TextQualifier] = _ImportTemplates.ColumnNames.TextQualifier;
					ht[ImportFilePath] = _ImportTemplates.ColumnNames.ImportFilePath;

				}
				return (string)ht[propertyName];
			}
			
			static private Hashtable ht = null; 
		}		
		#endregion

		#region StringPropertyNames
		
		/// <summary>
		/// Names of the s_ string properties, which carry the same data as text.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string ImportTemplateID = "s_ImportTemplateID";
            public const string TemplateName = "s_TemplateName";
            public const string HasHeaderRow = "s_HasHeaderRow";
            public const string FieldDelimiter = "s_FieldDelimiter";
            public const string TextQualifier = "s_TextQualifier";
            public const string ImportFilePath = "s_ImportFilePath";	
		}		
		#endregion

		#region Properties
			
		/// <summary>
		/// Like every typed property below, this reads and writes the current row through the base
		/// accessors, keyed by the literal column name.
		/// </summary>
		public virtual int ImportTemplateID
		{
			get
			{
				return base.Getint("ImportTemplateID");
			}
			
			set
			{
				base.Setint("ImportTemplateID", value);
			}
		}
		
		public virtual string TemplateName
		{
			get
			{
				return base.Getstring("TemplateName");
			}
			
			set
			{
				base.Setstring("TemplateName", value);
			}
		}
		
		/// <summary>
		/// Stored as a SmallInt, so the header-row flag is a number rather than a bool.
		/// </summary>
		public virtual short HasHeaderRow
		{
			get
			{
				return base.Getshort("HasHeaderRow");
			}
			
			set
			{
				base.Setshort("HasHeaderRow", value);
			}
		}
		
		public virtual string FieldDelimiter
		{
			get
			{
				return base.Getstring("FieldDelimiter");
			}
			
			set
			{
				base.Setstring("FieldDelimiter", value);
			}
		}
		
		public virtual string TextQualifier
		{
			get
			{
				return base.Getstring("TextQualifier");
			}
			
			set
			{
				base.Setstring("TextQualifier", value);
			}
		}
		
		public virtual string ImportFilePath
		{
			get
			{
				return base.Getstring("ImportFilePath");
			}
			
			set
			{
				base.Setstring("ImportFilePath", value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// A null column reads as an empty string. Writing an empty string stores null, and any
		/// other text is converted by SetintAsString and assigned through the typed property.
		/// </summary>
		public virtual string s_ImportTemplateID
		{
			get
			{
				return IsColumnNull(ColumnNames.ImportTemplateID) ? string.Empty : GetintAsString(ColumnNames.ImportTemplateID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ImportTemplateID);
				else
					this.ImportTemplateID = SetintAsString(ColumnNames.ImportTemplateID, value);
			}
		}
		
		public virtual string s_TemplateName
		{
			get
			{
				return IsColumnNull(ColumnNames.TemplateName) ? string.Empty : GetstringAsString(ColumnNames.TemplateName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TemplateName);
				else
					this.TemplateName = SetstringAsString(ColumnNames.TemplateName, value);
			}
		}
		
		/// <summary>
		/// Same empty-to-null rule as s_ImportTemplateID; non-empty text is converted to a short by
		/// SetshortAsString before it is stored.
		/// </summary>
		public virtual string s_HasHeaderRow
		{
			get
			{
				return IsColumnNull(ColumnNames.HasHeaderRow) ? string.Empty : GetshortAsString(ColumnNames.HasHeaderRow);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.HasHeaderRow);
				else
					this.HasHeaderRow = SetshortAsString(ColumnNames.HasHeaderRow, value);
			}
		}
		
		public virtual string s_FieldDelimiter
		{
			get
			{
				return IsColumnNull(ColumnNames.FieldDelimiter) ? string.Empty : GetstringAsString(ColumnNames.FieldDelimiter);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.FieldDelimiter);
				else
					this.FieldDelimiter = SetstringAsString(ColumnNames.FieldDelimiter, value);
			}
		}
		
		public virtual string s_TextQualifier
		{
			get
			{
				return IsColumnNull(ColumnNames.TextQualifier) ? string.Empty : GetstringAsString(ColumnNames.TextQualifier);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.TextQualifier);
				else
					this.TextQualifier = SetstringAsString(ColumnNames.TextQualifier, value);
			}
		}
		
		public virtual string s_ImportFilePath
		{
			get
			{
				return IsColumnNull(ColumnNames.ImportFilePath) ? string.Empty : GetstringAsString(ColumnNames.ImportFilePath);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.ImportFilePath);
				else
					this.ImportFilePath = SetstringAsString(ColumnNames.ImportFilePath, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Created once for this entity and reused until FlushData clears it, so conditions set
		/// through it build up on the entity's Query.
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

	
		/// <summary>
		/// Each field property caches one WhereParameter, so repeated reads of, say,
		/// Where.TemplateName change the same condition. To put two conditions on one column, use
		/// TearOff, which adds a new parameter each time.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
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
			/// Every property read builds a new WhereParameter around a new FbParameter and
			/// registers it on the entity's Query immediately. Reading a property only for
			/// inspection still adds a condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter ImportTemplateID
				{
					get
					{
						WhereParameter parm = new WhereParameter("ImportTemplateID", _ImportTemplates.Parameters.ImportTemplateID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
	
				public WhereParameter TemplateName
				{
					get
					{
						WhereParameter parm = new WhereParameter("TemplateName", _ImportTemplates.Parameters.TemplateName);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
	
				public WhereParameter HasHeaderRow
				{
					get
					{
						WhereParameter parm = new WhereParameter("HasHeaderRow", _ImportTemplates.Parameters.HasHeaderRow);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
	
				public WhereParameter FieldDelimiter
				{
					get
					{
						WhereParameter parm = new WhereParameter("FieldDelimiter", _ImportTemplates.Parameters.FieldDelimiter);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
	
				public WhereParameter TextQualifier
				{
					get
					{
						WhereParameter parm = new WhereParameter("TextQualifier", _ImportTemplates.Parameters.TextQualifier);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
	
				public WhereParameter ImportFilePath
				{
					get
					{
						WhereParameter parm = new WhereParameter("ImportFilePath", _ImportTemplates.Parameters.ImportFilePath);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				} 
	
				private WhereClause _clause;
			}
			#endregion

		
			/// <summary>
			/// The first read registers the parameter through TearOff, and later reads return the
			/// cached instance until WhereClauseReset.
			/// </summary>
			public WhereParameter ImportTemplateID
			{
				get 
				{
					if(_ImportTemplateID_W == null)
					{
						_ImportTemplateID_W = TearOff.ImportTemplateID;
					}
					
					return _ImportTemplateID_W;
				}
			}
	
			public WhereParameter TemplateName
			{
				get 
				{
					if(_TemplateName_W == null)
					{
						_TemplateName_W = TearOff.TemplateName;
					}
					
					return _TemplateName_W;
				}
			}
	
			public WhereParameter HasHeaderRow
			{
				get 
				{
					if(_HasHeaderRow_W == null)
					{
						_HasHeaderRow_W = TearOff.HasHeaderRow;
					}
					
					return _HasHeaderRow_W;
				}
			}
	
			public WhereParameter FieldDelimiter
			{
				get 
				{
					if(_FieldDelimiter_W == null)
					{
						_FieldDelimiter_W = TearOff.FieldDelimiter;
					}
					
					return _FieldDelimiter_W;
				}
			}
	
			public WhereParameter TextQualifier
			{
				get 
				{
					if(_TextQualifier_W == null)
					{
						_TextQualifier_W = TearOff.TextQualifier;
					}
					
					return _TextQualifier_W;
				}
			}
	
			public WhereParameter ImportFilePath
			{
				get 
				{
					if(_ImportFilePath_W == null)
					{
						_ImportFilePath_W = TearOff.ImportFilePath;
					}
					
					return _ImportFilePath_W;
				}
			}

			/// <summary>
			/// Clears the cached parameters and flushes the Query's where list. Doing only one of
			/// the two would leave the cache and the registered conditions out of step.
			/// </summary>
			public void WhereClauseReset()
			{
				_ImportTemplateID_W = null;
				_TemplateName_W = null;
				_HasHeaderRow_W = null;
				_FieldDelimiter_W = null;
				_TextQualifier_W = null;
				_ImportFilePath_W = null;
				this._entity.Query.FlushWhereParameters();
			}

	
			#region Private Members

	
			/// <summary>
			/// The entity whose Query receives every parameter registered through this clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
	
			private WhereParameter _ImportTemplateID_W = null;
	
			private WhereParameter _TemplateName_W = null;
	
			private WhereParameter _HasHeaderRow_W = null;
	
			private WhereParameter _FieldDelimiter_W = null;
	
			private WhereParameter _TextQualifier_W = null;
	
			private WhereParameter _ImportFilePath_W = null;
	
			#endregion
		}

		/// <summary>
		/// Adds the six parameters in the same order as the six placeholders in the insert and
		/// update procedure calls. SourceColumn with the Current row version lets each value be
		/// taken from the row being saved.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
            FbParameter parameter = cmd.Parameters.Add(Parameters.ImportTemplateID);
            parameter.SourceColumn = ColumnNames.ImportTemplateID;
            parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.TemplateName);
            parameter.SourceColumn = ColumnNames.TemplateName;
            parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.HasHeaderRow);
            parameter.SourceColumn = ColumnNames.HasHeaderRow;
            parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.FieldDelimiter);
            parameter.SourceColumn = ColumnNames.FieldDelimiter;
            parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.TextQualifier);
            parameter.SourceColumn = ColumnNames.TextQualifier;
            parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.ImportFilePath);
            parameter.SourceColumn = ColumnNames.ImportFilePath;
            parameter.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		#endregion
    	
		#region Aggregate Clause
		/// <summary>
		/// Built on first use and dropped by FlushData, like Where.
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

	
		/// <summary>
		/// Mirrors WhereClause: cached field properties give one parameter per column, and TearOff
		/// gives a new one each time. Each parameter is registered on the Query's aggregate list
		/// rather than its where list.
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
			/// AggregateParameter at once.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
	
				public AggregateParameter ImportTemplateID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ImportTemplateID", _ImportTemplates.Parameters.ImportTemplateID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
	
				public AggregateParameter TemplateName
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("TemplateName", _ImportTemplates.Parameters.TemplateName);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
	
				public AggregateParameter HasHeaderRow
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("HasHeaderRow", _ImportTemplates.Parameters.HasHeaderRow);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
	
				public AggregateParameter FieldDelimiter
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("FieldDelimiter", _ImportTemplates.Parameters.FieldDelimiter);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
	
				public AggregateParameter TextQualifier
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("TextQualifier", _ImportTemplates.Parameters.TextQualifier);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
	
				public AggregateParameter ImportFilePath
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ImportFilePath", _ImportTemplates.Parameters.ImportFilePath);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				} 
	
				private AggregateClause _clause;
			}
			#endregion
		
	
			/// <summary>
			/// Cached in a field despite the _W suffix; it holds an AggregateParameter and is
			/// cleared only by AggregateClauseReset.
			/// </summary>
			public AggregateParameter ImportTemplateID
			{
				get 
				{
					if(_ImportTemplateID_W == null)
					{
						_ImportTemplateID_W = TearOff.ImportTemplateID;
					}
					
					return _ImportTemplateID_W;
				}
			}
	
			public AggregateParameter TemplateName
			{
				get 
				{
					if(_TemplateName_W == null)
					{
						_TemplateName_W = TearOff.TemplateName;
					}
					
					return _TemplateName_W;
				}
			}
	
			public AggregateParameter HasHeaderRow
			{
				get 
				{
					if(_HasHeaderRow_W == null)
					{
						_HasHeaderRow_W = TearOff.HasHeaderRow;
					}
					
					return _HasHeaderRow_W;
				}
			}
	
			public AggregateParameter FieldDelimiter
			{
				get 
				{
					if(_FieldDelimiter_W == null)
					{
						_FieldDelimiter_W = TearOff.FieldDelimiter;
					}
					
					return _FieldDelimiter_W;
				}
			}
	
			public AggregateParameter TextQualifier
			{
				get 
				{
					if(_TextQualifier_W == null)
					{
						_TextQualifier_W = TearOff.TextQualifier;
					}
					
					return _TextQualifier_W;
				}
			}
	
			public AggregateParameter ImportFilePath
			{
				get 
				{
					if(_ImportFilePath_W == null)
					{
						_ImportFilePath_W = TearOff.ImportFilePath;
					}
					
					return _ImportFilePath_W;
				}
			}

			/// <summary>
			/// Nulls the six cached parameters and flushes the Query's aggregate list, so the next
			/// reads register new ones.
			/// </summary>
			public void AggregateClauseReset()
			{
				_ImportTemplateID_W = null;
				_TemplateName_W = null;
				_HasHeaderRow_W = null;
				_FieldDelimiter_W = null;
				_TextQualifier_W = null;
				_ImportFilePath_W = null;
				this._entity.Query.FlushAggregateParameters();
			}	

			#region Private Members

			/// <summary>
			/// The entity whose Query receives each parameter added through this clause.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
	
			private AggregateParameter _ImportTemplateID_W = null;
	
			private AggregateParameter _TemplateName_W = null;
	
			private AggregateParameter _HasHeaderRow_W = null;
	
			private AggregateParameter _FieldDelimiter_W = null;
	
			private AggregateParameter _TextQualifier_W = null;
	
			private AggregateParameter _ImportFilePath_W = null;

			#endregion
		}
		#endregion
		
		#region Stored Procedure Commands
        /// <summary>
        /// Calls PI_IMPORTTEMPLATES with all six columns, in the order set by CreateParameters.
        /// </summary>
        override protected IDbCommand GetInsertCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PI_IMPORTTEMPLATES (?,?,?,?,?,?)";

            CreateParameters(cmd);

			// override the Insert parameters
            FbParameter p = cmd.Parameters[Parameters.ImportTemplateID.ParameterName];
            // InputOutput lets the value the procedure hands back for ImportTemplateID flow
            // through SourceColumn into the inserted row, so the row can carry its id afterwards.
            // The lookup before this works because a new Parameters.ImportTemplateID has the same
            // name, @ImportTemplateID.
            p.Direction = ParameterDirection.InputOutput;

            return cmd;
        }
	
        /// <summary>
        /// PU_IMPORTTEMPLATES gets all six columns as input. The procedure, not this code, decides
        /// which row the ImportTemplateID value selects.
        /// </summary>
        override protected IDbCommand GetUpdateCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PU_IMPORTTEMPLATES (?,?,?,?,?,?)";
            CreateParameters(cmd);
            return cmd;
        }
        
        /// <summary>
        /// Only the key is sent, taken from the Current version of the row being deleted.
        /// </summary>
        override protected IDbCommand GetDeleteCommand()
        {
            FbCommand cmd = new FbCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "EXECUTE PROCEDURE PD_IMPORTTEMPLATES (?)";

			FbParameter parameter = cmd.Parameters.Add(Parameters.ImportTemplateID);
            parameter.SourceColumn = ColumnNames.ImportTemplateID;
            parameter.SourceVersion = DataRowVersion.Current;
            
            return cmd;
        }        
		#endregion

	}
}
