/*
 * Maps rows of the Fields table onto a dOOdads entity over a Firebird connection: typed and string
 * properties read and write columns of the current row by column name. Rows are loaded through
 * LoadFromSql with stored procedure names. The Where and Aggregate properties build clause objects
 * on first use; their column properties put parameters on the entity's Query. FlushData drops both
 * cached clause objects before the base flush. Insert, update and delete run stored procedures
 * whose FbParameters are bound to row columns through SourceColumn, with ColumnNames and
 * PropertyNames translating names in both directions.
 */
using System.Collections;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;
using System.Collections.Specialized;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work through a concrete subclass; it holds the column map, the query
	/// helpers and the command builders that the base entity calls.
	/// </summary>
	public abstract class _Fields : FirebirdSqlEntity
	{
		/// <summary>
		/// Sets the query source and the mapping name to Fields, and uses Firebird SQL dialect 3,
		/// before any load or save runs.
		/// </summary>
		public _Fields()
		{
			QuerySource = "Fields";
			MappingName = "Fields";
			Dialect = 3;
		}

		/// <summary>
		/// Adds nothing of its own and only defers to the base, so a subclass can override AddNew
		/// and still reach the base behaviour.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}

		/// <summary>
		/// Both clause caches are set to null before the base flush. The next access to Where or
		/// Aggregate then builds a new clause object with an empty cache, instead of handing back
		/// parameter objects tied to the flushed state.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Runs the stored procedure PL_FIELDS with no parameter list and returns the bool that
		/// LoadFromSql reports.
		/// </summary>
		public bool LoadAll() 
		{
			ListDictionary parameters = null;
			return base.LoadFromSql("PL_FIELDS", parameters);
		}

		public virtual bool LoadByPrimaryKey(int FieldID)
		{
			ListDictionary parameters = new ListDictionary();
			parameters.Add(_Fields.Parameters.FieldID, FieldID);

			return base.LoadFromSql("PK_FIELDS", parameters);
		}

		/// <summary>
		/// Typed accessor for the current row's FieldID. Getint and Setint address the column by
		/// its name, so that literal must match ColumnNames.FieldID. For a null column, read
		/// s_FieldID instead, which reports null as an empty string.
		/// </summary>
		public virtual int FieldID
		{
			get
			{
				return base.Getint("FieldID");
			}

			set
			{
				base.Setint("FieldID", value);
			}
		}

		/// <summary>
		/// Same pattern as FieldID: an int column read and written by name on the current row.
		/// </summary>
		public virtual int PickList_ID
		{
			get
			{
				return base.Getint("PickList_ID");
			}

			set
			{
				base.Setint("PickList_ID", value);
			}
		}

		/// <summary>
		/// String column accessed by name. Parameters.RecordType gives it size 20 when it is sent
		/// to a stored procedure.
		/// </summary>
		public virtual string RecordType
		{
			get
			{
				return base.Getstring("RecordType");
			}

			set
			{
				base.Setstring("RecordType", value);
			}
		}

		/// <summary>
		/// String column; its matching FbParameter has size 50, the same as FieldLabel.
		/// </summary>
		public virtual string FieldName
		{
			get
			{
				return base.Getstring("FieldName");
			}

			set
			{
				base.Setstring("FieldName", value);
			}
		}

		public virtual string FieldLabel
		{
			get
			{
				return base.Getstring("FieldLabel");
			}

			set
			{
				base.Setstring("FieldLabel", value);
			}
		}

		public virtual string DefaultValue
		{
			get
			{
				return base.Getstring("DefaultValue");
			}

			set
			{
				base.Setstring("DefaultValue", value);
			}
		}

		/// <summary>
		/// Kept as short to match the SmallInt parameter used for this column, so callers deal in
		/// numeric values, not bool.
		/// </summary>
		public virtual short IsRequired
		{
			get
			{
				return base.Getshort("IsRequired");
			}

			set
			{
				base.Setshort("IsRequired", value);
			}
		}

		/// <summary>
		/// SmallInt column, handled the same way as IsRequired.
		/// </summary>
		public virtual short IsUserDefined
		{
			get
			{
				return base.Getshort("IsUserDefined");
			}

			set
			{
				base.Setshort("IsUserDefined", value);
			}
		}

		/// <summary>
		/// String column with a size-20 FbParameter.
		/// </summary>
		public virtual string FieldType
		{
			get
			{
				return base.Getstring("FieldType");
			}

			set
			{
				base.Setstring("FieldType", value);
			}
		}

		public virtual string SourceTable
		{
			get
			{
				return base.Getstring("SourceTable");
			}

			set
			{
				base.Setstring("SourceTable", value);
			}
		}

		public virtual string SourceDisplayField
		{
			get
			{
				return base.Getstring("SourceDisplayField");
			}

			set
			{
				base.Setstring("SourceDisplayField", value);
			}
		}

		public virtual string SourceValueField
		{
			get
			{
				return base.Getstring("SourceValueField");
			}

			set
			{
				base.Setstring("SourceValueField", value);
			}
		}

		/// <summary>
		/// String column, size 20 in Parameters, read and written like the other string columns.
		/// </summary>
		public virtual string ForeignKey
		{
			get
			{
				return base.Getstring("ForeignKey");
			}

			set
			{
				base.Setstring("ForeignKey", value);
			}
		}

		/// <summary>
		/// SmallInt column, handled like IsRequired and IsUserDefined.
		/// </summary>
		public virtual short CanImport
		{
			get
			{
				return base.Getshort("CanImport");
			}

			set
			{
				base.Setshort("CanImport", value);
			}
		}

		/// <summary>
		/// String view of FieldID that treats null and the empty string as the same thing. A null
		/// column reads as "", and writing "" sets the column to null, so the round trip keeps the
		/// null.
		/// </summary>
		public virtual string s_FieldID
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.FieldID) ? string.Empty : base.GetintAsString(_Fields.ColumnNames.FieldID);
			}
			
			set
			{
				// The test is against string.Empty only. A null value is not equal to it, so null
				// takes the conversion branch, not the null branch.
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.FieldID);
				else
					this.FieldID = base.SetintAsString(_Fields.ColumnNames.FieldID, value);
			}
		}
		
		/// <summary>
		/// Same null-to-empty handling as s_FieldID, for the int column PickList_ID.
		/// </summary>
		public virtual string s_PickList_ID
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.PickList_ID) ? string.Empty : base.GetintAsString(_Fields.ColumnNames.PickList_ID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.PickList_ID);
				else
					this.PickList_ID = base.SetintAsString(_Fields.ColumnNames.PickList_ID, value);
			}
		}
		
		/// <summary>
		/// String columns follow the same rule: the getter returns GetstringAsString's text unless
		/// the column is null, and the setter maps "" to a column null.
		/// </summary>
		public virtual string s_RecordType
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.RecordType) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.RecordType);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.RecordType);
				else
					this.RecordType = base.SetstringAsString(_Fields.ColumnNames.RecordType, value);
			}
		}
		
		public virtual string s_FieldName
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.FieldName) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.FieldName);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.FieldName);
				else
					this.FieldName = base.SetstringAsString(_Fields.ColumnNames.FieldName, value);
			}
		}
		
		public virtual string s_FieldLabel
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.FieldLabel) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.FieldLabel);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.FieldLabel);
				else
					this.FieldLabel = base.SetstringAsString(_Fields.ColumnNames.FieldLabel, value);
			}
		}
		
		public virtual string s_DefaultValue
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.DefaultValue) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.DefaultValue);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.DefaultValue);
				else
					this.DefaultValue = base.SetstringAsString(_Fields.ColumnNames.DefaultValue, value);
			}
		}
		
		/// <summary>
		/// Short column in string form. Non-empty text goes through SetshortAsString, and its
		/// result is stored through IsRequired.
		/// </summary>
		public virtual string s_IsRequired
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.IsRequired) ? string.Empty : base.GetshortAsString(_Fields.ColumnNames.IsRequired);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.IsRequired);
				else
					this.IsRequired = base.SetshortAsString(_Fields.ColumnNames.IsRequired, value);
			}
		}
		
		public virtual string s_IsUserDefined
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.IsUserDefined) ? string.Empty : base.GetshortAsString(_Fields.ColumnNames.IsUserDefined);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.IsUserDefined);
				else
					this.IsUserDefined = base.SetshortAsString(_Fields.ColumnNames.IsUserDefined, value);
			}
		}
		
		public virtual string s_FieldType
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.FieldType) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.FieldType);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.FieldType);
				else
					this.FieldType = base.SetstringAsString(_Fields.ColumnNames.FieldType, value);
			}
		}
		
		public virtual string s_SourceTable
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.SourceTable) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.SourceTable);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.SourceTable);
				else
					this.SourceTable = base.SetstringAsString(_Fields.ColumnNames.SourceTable, value);
			}
		}
		
		public virtual string s_SourceDisplayField
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.SourceDisplayField) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.SourceDisplayField);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.SourceDisplayField);
				else
					this.SourceDisplayField = base.SetstringAsString(_Fields.ColumnNames.SourceDisplayField, value);
			}
		}
		
		public virtual string s_SourceValueField
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.SourceValueField) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.SourceValueField);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.SourceValueField);
				else
					this.SourceValueField = base.SetstringAsString(_Fields.ColumnNames.SourceValueField, value);
			}
		}
		
		public virtual string s_ForeignKey
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.ForeignKey) ? string.Empty : base.GetstringAsString(_Fields.ColumnNames.ForeignKey);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.ForeignKey);
				else
					this.ForeignKey = base.SetstringAsString(_Fields.ColumnNames.ForeignKey, value);
			}
		}
		
		/// <summary>
		/// Last string-form accessor. Like every s_ property here, it lets text-only callers set or
		/// clear CanImport without handling DBNull.
		/// </summary>
		public virtual string s_CanImport
		{
			get
			{
				return this.IsColumnNull(_Fields.ColumnNames.CanImport) ? string.Empty : base.GetshortAsString(_Fields.ColumnNames.CanImport);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Fields.ColumnNames.CanImport);
				else
					this.CanImport = base.SetshortAsString(_Fields.ColumnNames.CanImport, value);
			}
		}
		
		#region Where Clause
		/// <summary>
		/// Builds WHERE filters for the owning entity. Each column property creates its
		/// WhereParameter once, through TearOff, and caches it. The first access registers it on
		/// the entity's Query, and later accesses return the same object without registering it
		/// again.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept for the life of the clause. Unlike the cached column
			/// properties, its members add a new parameter on every access.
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
			/// Its properties do not cache. Each access builds a new WhereParameter for the column
			/// and adds it to the entity's Query, so the same column can carry more than one
			/// condition, for example two bounds on FieldID.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter FieldID
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.FieldID, Parameters.FieldID);
						// Registration happens inside the getter, so even an access whose result
						// is thrown away adds a condition to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter PickList_ID
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.PickList_ID, Parameters.PickList_ID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RecordType
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.RecordType, Parameters.RecordType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FieldName
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.FieldName, Parameters.FieldName);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FieldLabel
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.FieldLabel, Parameters.FieldLabel);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter DefaultValue
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.DefaultValue, Parameters.DefaultValue);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter IsRequired
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.IsRequired, Parameters.IsRequired);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter IsUserDefined
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.IsUserDefined, Parameters.IsUserDefined);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter FieldType
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.FieldType, Parameters.FieldType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SourceTable
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.SourceTable, Parameters.SourceTable);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SourceDisplayField
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.SourceDisplayField, Parameters.SourceDisplayField);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter SourceValueField
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.SourceValueField, Parameters.SourceValueField);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ForeignKey
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.ForeignKey, Parameters.ForeignKey);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter CanImport
				{
					get
					{
						WhereParameter where = new WhereParameter(_Fields.ColumnNames.CanImport, Parameters.CanImport);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Back-reference used to reach the clause's entity and its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached form of TearOff.FieldID. Reading Where.FieldID twice gives one parameter and
			/// one condition, not two.
			/// </summary>
			public WhereParameter FieldID
			{
				get 
				{
					// A null field means either first access or a reset by WhereClauseReset.
					// Either way, TearOff builds and registers a new parameter.
					if(_FieldID_W == null)
					{
						_FieldID_W = TearOff.FieldID;
					}
					
					return _FieldID_W;
				}
			}

			public WhereParameter PickList_ID
			{
				get 
				{
					if(_PickList_ID_W == null)
					{
						_PickList_ID_W = TearOff.PickList_ID;
					}
					
					return _PickList_ID_W;
				}
			}

			public WhereParameter RecordType
			{
				get 
				{
					if(_RecordType_W == null)
					{
						_RecordType_W = TearOff.RecordType;
					}
					
					return _RecordType_W;
				}
			}

			public WhereParameter FieldName
			{
				get 
				{
					if(_FieldName_W == null)
					{
						_FieldName_W = TearOff.FieldName;
					}
					
					return _FieldName_W;
				}
			}

			public WhereParameter FieldLabel
			{
				get 
				{
					if(_FieldLabel_W == null)
					{
						_FieldLabel_W = TearOff.FieldLabel;
					}
					
					return _FieldLabel_W;
				}
			}

			public WhereParameter DefaultValue
			{
				get 
				{
					if(_DefaultValue_W == null)
					{
						_DefaultValue_W = TearOff.DefaultValue;
					}
					
					return _DefaultValue_W;
				}
			}

			public WhereParameter IsRequired
			{
				get 
				{
					if(_IsRequired_W == null)
					{
						_IsRequired_W = TearOff.IsRequired;
					}
					
					return _IsRequired_W;
				}
			}

			public WhereParameter IsUserDefined
			{
				get 
				{
					if(_IsUserDefined_W == null)
					{
						_IsUserDefined_W = TearOff.IsUserDefined;
					}
					
					return _IsUserDefined_W;
				}
			}

			public WhereParameter FieldType
			{
				get 
				{
					if(_FieldType_W == null)
					{
						_FieldType_W = TearOff.FieldType;
					}
					
					return _FieldType_W;
				}
			}

			public WhereParameter SourceTable
			{
				get 
				{
					if(_SourceTable_W == null)
					{
						_SourceTable_W = TearOff.SourceTable;
					}
					
					return _SourceTable_W;
				}
			}

			public WhereParameter SourceDisplayField
			{
				get 
				{
					if(_SourceDisplayField_W == null)
					{
						_SourceDisplayField_W = TearOff.SourceDisplayField;
					}
					
					return _SourceDisplayField_W;
				}
			}

			public WhereParameter SourceValueField
			{
				get 
				{
					if(_SourceValueField_W == null)
					{
						_SourceValueField_W = TearOff.SourceValueField;
					}
					
					return _SourceValueField_W;
				}
			}

			public WhereParameter ForeignKey
			{
				get 
				{
					if(_ForeignKey_W == null)
					{
						_ForeignKey_W = TearOff.ForeignKey;
					}
					
					return _ForeignKey_W;
				}
			}

			public WhereParameter CanImport
			{
				get 
				{
					if(_CanImport_W == null)
					{
						_CanImport_W = TearOff.CanImport;
					}
					
					return _CanImport_W;
				}
			}

			/// <summary>
			/// Clears both the local cache and the Query's where parameters. Without the nulling,
			/// Where.FieldID would return the old object and never call AddWhereParameter again.
			/// Without the flush, the old conditions would remain on the query.
			/// </summary>
			public void WhereClauseReset()
			{
				_FieldID_W = null;
				_PickList_ID_W = null;
				_RecordType_W = null;
				_FieldName_W = null;
				_FieldLabel_W = null;
				_DefaultValue_W = null;
				_IsRequired_W = null;
				_IsUserDefined_W = null;
				_FieldType_W = null;
				_SourceTable_W = null;
				_SourceDisplayField_W = null;
				_SourceValueField_W = null;
				_ForeignKey_W = null;
				_CanImport_W = null;

				// Removes the conditions from the shared Query object itself, not just the
				// references held by this clause.
				this._entity.Query.FlushWhereParameters();
			}
			
			/// <summary>
			/// One cache field per column. null means no parameter has been made since construction
			/// or the last reset.
			/// </summary>
			private WhereParameter _FieldID_W = null;
			private WhereParameter _PickList_ID_W = null;
			private WhereParameter _RecordType_W = null;
			private WhereParameter _FieldName_W = null;
			private WhereParameter _FieldLabel_W = null;
			private WhereParameter _DefaultValue_W = null;
			private WhereParameter _IsRequired_W = null;
			private WhereParameter _IsUserDefined_W = null;
			private WhereParameter _FieldType_W = null;
			private WhereParameter _SourceTable_W = null;
			private WhereParameter _SourceDisplayField_W = null;
			private WhereParameter _SourceValueField_W = null;
			private WhereParameter _ForeignKey_W = null;
			private WhereParameter _CanImport_W = null;
			private TearOffWhereParameter _tearOff;
			/// <summary>
			/// The entity whose Query receives every parameter this clause registers.
			/// </summary>
			private BusinessEntity _entity;
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause but builds AggregateParameters. Cached column properties register
		/// once, TearOff members register on every access, and AggregateClauseReset clears both the
		/// cache and the Query's aggregate list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Lazily created, like WhereClause.TearOff. Each of its properties adds a new
			/// aggregate to the Query.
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

			#region AggregateParameter TearOff's
			/// <summary>
			/// Non-caching source of AggregateParameters, one new instance per property access,
			/// each added to the entity's Query at once.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter FieldID
				{
					get
					{
						// Pairs the column name with a new @FieldID FbParameter.
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.FieldID, Parameters.FieldID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter PickList_ID
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.PickList_ID, Parameters.PickList_ID);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter RecordType
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.RecordType, Parameters.RecordType);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter FieldName
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.FieldName, Parameters.FieldName);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter FieldLabel
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.FieldLabel, Parameters.FieldLabel);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter DefaultValue
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.DefaultValue, Parameters.DefaultValue);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter IsRequired
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.IsRequired, Parameters.IsRequired);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter IsUserDefined
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.IsUserDefined, Parameters.IsUserDefined);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter FieldType
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.FieldType, Parameters.FieldType);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter SourceTable
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.SourceTable, Parameters.SourceTable);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter SourceDisplayField
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.SourceDisplayField, Parameters.SourceDisplayField);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter SourceValueField
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.SourceValueField, Parameters.SourceValueField);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter ForeignKey
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.ForeignKey, Parameters.ForeignKey);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				public AggregateParameter CanImport
				{
					get
					{
						AggregateParameter where = new AggregateParameter(_Fields.ColumnNames.CanImport, Parameters.CanImport);
						this._clause._entity.Query.AddAggregateParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Back-reference through which each property reaches the entity's Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Registers the FieldID aggregate on first access only; later reads return the cached
			/// object.
			/// </summary>
			public AggregateParameter FieldID
			{
				get
				{
					if(_FieldID_W == null)
					{
						_FieldID_W = TearOff.FieldID;
					}
					
					return _FieldID_W;
				}
			}

			public AggregateParameter PickList_ID
			{
				get
				{
					if(_PickList_ID_W == null)
					{
						_PickList_ID_W = TearOff.PickList_ID;
					}
					
					return _PickList_ID_W;
				}
			}

			public AggregateParameter RecordType
			{
				get
				{
					if(_RecordType_W == null)
					{
						_RecordType_W = TearOff.RecordType;
					}
					
					return _RecordType_W;
				}
			}

			public AggregateParameter FieldName
			{
				get
				{
					if(_FieldName_W == null)
					{
						_FieldName_W = TearOff.FieldName;
					}
					
					return _FieldName_W;
				}
			}

			public AggregateParameter FieldLabel
			{
				get
				{
					if(_FieldLabel_W == null)
					{
						_FieldLabel_W = TearOff.FieldLabel;
					}
					
					return _FieldLabel_W;
				}
			}

			public AggregateParameter DefaultValue
			{
				get
				{
					if(_DefaultValue_W == null)
					{
						_DefaultValue_W = TearOff.DefaultValue;
					}
					
					return _DefaultValue_W;
				}
			}

			public AggregateParameter IsRequired
			{
				get
				{
					if(_IsRequired_W == null)
					{
						_IsRequired_W = TearOff.IsRequired;
					}
					
					return _IsRequired_W;
				}
			}

			public AggregateParameter IsUserDefined
			{
				get
				{
					if(_IsUserDefined_W == null)
					{
						_IsUserDefined_W = TearOff.IsUserDefined;
					}
					
					return _IsUserDefined_W;
				}
			}

			public AggregateParameter FieldType
			{
				get
				{
					if(_FieldType_W == null)
					{
						_FieldType_W = TearOff.FieldType;
					}
					
					return _FieldType_W;
				}
			}

			public AggregateParameter SourceTable
			{
				get
				{
					if(_SourceTable_W == null)
					{
						_SourceTable_W = TearOff.SourceTable;
					}
					
					return _SourceTable_W;
				}
			}

			public AggregateParameter SourceDisplayField
			{
				get
				{
					if(_SourceDisplayField_W == null)
					{
						_SourceDisplayField_W = TearOff.SourceDisplayField;
					}
					
					return _SourceDisplayField_W;
				}
			}

			public AggregateParameter SourceValueField
			{
				get
				{
					if(_SourceValueField_W == null)
					{
						_SourceValueField_W = TearOff.SourceValueField;
					}
					
					return _SourceValueField_W;
				}
			}

			public AggregateParameter ForeignKey
			{
				get
				{
					if(_ForeignKey_W == null)
					{
						_ForeignKey_W = TearOff.ForeignKey;
					}
					
					return _ForeignKey_W;
				}
			}

			public AggregateParameter CanImport
			{
				get
				{
					if(_CanImport_W == null)
					{
						_CanImport_W = TearOff.CanImport;
					}
					
					return _CanImport_W;
				}
			}

			/// <summary>
			/// Nulls all fourteen cached aggregates, then flushes the Query's aggregate list, so
			/// the next property access builds and registers a new parameter.
			/// </summary>
			public void AggregateClauseReset()
			{
				_FieldID_W = null;
				_PickList_ID_W = null;
				_RecordType_W = null;
				_FieldName_W = null;
				_FieldLabel_W = null;
				_DefaultValue_W = null;
				_IsRequired_W = null;
				_IsUserDefined_W = null;
				_FieldType_W = null;
				_SourceTable_W = null;
				_SourceDisplayField_W = null;
				_SourceValueField_W = null;
				_ForeignKey_W = null;
				_CanImport_W = null;

				// Clears the aggregate parameters held by the entity's Query, which the cache
				// nulling alone does not touch.
				this._entity.Query.FlushAggregateParameters();
			}
			
			private AggregateParameter _FieldID_W = null;
			private AggregateParameter _PickList_ID_W = null;
			private AggregateParameter _RecordType_W = null;
			private AggregateParameter _FieldName_W = null;
			private AggregateParameter _FieldLabel_W = null;
			private AggregateParameter _DefaultValue_W = null;
			private AggregateParameter _IsRequired_W = null;
			private AggregateParameter _IsUserDefined_W = null;
			private AggregateParameter _FieldType_W = null;
			private AggregateParameter _SourceTable_W = null;
			private AggregateParameter _SourceDisplayField_W = null;
			private AggregateParameter _SourceValueField_W = null;
			private AggregateParameter _ForeignKey_W = null;
			private AggregateParameter _CanImport_W = null;
			private TearOffAggregateParameter _tearOff;
			private BusinessEntity _entity;
		}
		#endregion

		/// <summary>
		/// Backing fields for Where and Aggregate. FlushData sets both to null so they are rebuilt
		/// on next use.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		#region Parameters

		/// <summary>
		/// Protected factory for the FbParameters that match the columns. Each getter returns a new
		/// instance, so the insert, update and delete commands and the load calls never share a
		/// parameter object.
		/// </summary>
		protected class Parameters 
		{
			/// <summary>
			/// Integer parameter; size 0, because the type sets the width.
			/// </summary>
			public static FbParameter FieldID
			{
				get
				{
					return new FbParameter("@FieldID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter PickList_ID
			{
				get
				{
					return new FbParameter("@PickList_ID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter RecordType
			{
				get
				{
					// VarChar parameter of size 20; RecordType, DefaultValue, FieldType,
					// SourceTable, SourceDisplayField, SourceValueField and ForeignKey use the
					// same size.
					return new FbParameter("@RecordType", FbDbType.VarChar, 20);
				}
			}

			public static FbParameter FieldName
			{
				get
				{
					// VarChar of size 50, as does FieldLabel, the two wider text columns here.
					return new FbParameter("@FieldName", FbDbType.VarChar, 50);
				}
			}

			public static FbParameter FieldLabel
			{
				get
				{
					return new FbParameter("@FieldLabel", FbDbType.VarChar, 50);
				}
			}

			public static FbParameter DefaultValue
			{
				get
				{
					return new FbParameter("@DefaultValue", FbDbType.VarChar, 20);
				}
			}

			public static FbParameter IsRequired
			{
				get
				{
					// SmallInt parameter for a short-typed column; IsUserDefined and CanImport use
					// the same shape.
					return new FbParameter("@IsRequired", FbDbType.SmallInt, 0);
				}
			}

			public static FbParameter IsUserDefined
			{
				get
				{
					return new FbParameter("@IsUserDefined", FbDbType.SmallInt, 0);
				}
			}

			public static FbParameter FieldType
			{
				get
				{
					return new FbParameter("@FieldType", FbDbType.VarChar, 20);
				}
			}

			public static FbParameter SourceTable
			{
				get
				{
					return new FbParameter("@SourceTable", FbDbType.VarChar, 20);
				}
			}

			public static FbParameter SourceDisplayField
			{
				get
				{
					return new FbParameter("@SourceDisplayField", FbDbType.VarChar, 20);
				}
			}

			public static FbParameter SourceValueField
			{
				get
				{
					return new FbParameter("@SourceValueField", FbDbType.VarChar, 20);
				}
			}

			public static FbParameter ForeignKey
			{
				get
				{
					return new FbParameter("@ForeignKey", FbDbType.VarChar, 20);
				}
			}

			public static FbParameter CanImport
			{
				get
				{
					return new FbParameter("@CanImport", FbDbType.SmallInt, 0);
				}
			}

		}		
		#endregion		

		#region ColumnNames
		/// <summary>
		/// Database column names. GetDeleteCommand and CreateParameters bind parameters to rows
		/// through these constants, so they must match the DataTable's column names.
		/// </summary>
		public class ColumnNames
		{ 
			public const string FieldID = "FieldID";
			public const string PickList_ID = "PickList_ID";
			public const string RecordType = "RecordType";
			public const string FieldName = "FieldName";
			public const string FieldLabel = "FieldLabel";
			public const string DefaultValue = "DefaultValue";
			public const string IsRequired = "IsRequired";
			public const string IsUserDefined = "IsUserDefined";
			public const string FieldType = "FieldType";
			public const string SourceTable = "SourceTable";
			public const string SourceDisplayField = "SourceDisplayField";
			public const string SourceValueField = "SourceValueField";
			public const string ForeignKey = "ForeignKey";
			public const string CanImport = "CanImport";

			/// <summary>
			/// Converts a column name into a property name. In this class every entry maps to an
			/// identical string, so a known name comes back unchanged. An unknown or differently
			/// cased name, such as "fieldid", gets null, because Hashtable returns null for a
			/// missing key.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled on the first call and reused after that; ht is static, so
				// all instances share it.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FieldID] = _Fields.PropertyNames.FieldID;
					ht[PickList_ID] = _Fields.PropertyNames.PickList_ID;
					ht[RecordType] = _Fields.PropertyNames.RecordType;
					ht[FieldName] = _Fields.PropertyNames.FieldName;
					ht[FieldLabel] = _Fields.PropertyNames.FieldLabel;
					ht[DefaultValue] = _Fields.PropertyNames.DefaultValue;
					ht[IsRequired] = _Fields.PropertyNames.IsRequired;
					ht[IsUserDefined] = _Fields.PropertyNames.IsUserDefined;
					ht[FieldType] = _Fields.PropertyNames.FieldType;
					ht[SourceTable] = _Fields.PropertyNames.SourceTable;
					ht[SourceDisplayField] = _Fields.PropertyNames.SourceDisplayField;
					ht[SourceValueField] = _Fields.PropertyNames.SourceValueField;
					ht[ForeignKey] = _Fields.PropertyNames.ForeignKey;
					ht[CanImport] = _Fields.PropertyNames.CanImport;

				}
				// The cast from a missing key's null still yields null, not an exception.
				return (string)ht[columnName];
			}

			static private Hashtable ht = null; 
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names of the typed accessors, with a reverse lookup to column names.
		/// </summary>
		public class PropertyNames
		{ 
			public const string FieldID = "FieldID";
			public const string PickList_ID = "PickList_ID";
			public const string RecordType = "RecordType";
			public const string FieldName = "FieldName";
			public const string FieldLabel = "FieldLabel";
			public const string DefaultValue = "DefaultValue";
			public const string IsRequired = "IsRequired";
			public const string IsUserDefined = "IsUserDefined";
			public const string FieldType = "FieldType";
			public const string SourceTable = "SourceTable";
			public const string SourceDisplayField = "SourceDisplayField";
			public const string SourceValueField = "SourceValueField";
			public const string ForeignKey = "ForeignKey";
			public const string CanImport = "CanImport";

			/// <summary>
			/// Inverse of ColumnNames.ToPropertyName with the same lazy static table. For example,
			/// "FieldLabel" returns "FieldLabel" and an unknown name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[FieldID] = _Fields.ColumnNames.FieldID;
					ht[PickList_ID] = _Fields.ColumnNames.PickList_ID;
					ht[RecordType] = _Fields.ColumnNames.RecordType;
					ht[FieldName] = _Fields.ColumnNames.FieldName;
					ht[FieldLabel] = _Fields.ColumnNames.FieldLabel;
					ht[DefaultValue] = _Fields.ColumnNames.DefaultValue;
					ht[IsRequired] = _Fields.ColumnNames.IsRequired;
					ht[IsUserDefined] = _Fields.ColumnNames.IsUserDefined;
					ht[FieldType] = _Fields.ColumnNames.FieldType;
					ht[SourceTable] = _Fields.ColumnNames.SourceTable;
					ht[SourceDisplayField] = _Fields.ColumnNames.SourceDisplayField;
					ht[SourceValueField] = _Fields.ColumnNames.SourceValueField;
					ht[ForeignKey] = _Fields.ColumnNames.ForeignKey;
					ht[CanImport] = _Fields.ColumnNames.CanImport;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}
		#endregion		
		
		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, for code that binds or reflects by property name;
		/// this class has no lookup method.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string FieldID = "s_FieldID";
			public const string PickList_ID = "s_PickList_ID";
			public const string RecordType = "s_RecordType";
			public const string FieldName = "s_FieldName";
			public const string FieldLabel = "s_FieldLabel";
			public const string DefaultValue = "s_DefaultValue";
			public const string IsRequired = "s_IsRequired";
			public const string IsUserDefined = "s_IsUserDefined";
			public const string FieldType = "s_FieldType";
			public const string SourceTable = "s_SourceTable";
			public const string SourceDisplayField = "s_SourceDisplayField";
			public const string SourceValueField = "s_SourceValueField";
			public const string ForeignKey = "s_ForeignKey";
			public const string CanImport = "s_CanImport";

		}
		#endregion		
		
		#region Where Clause
		/// <summary>
		/// Builds the WhereClause on first access with this entity as its owner, and returns the
		/// same object until FlushData drops it.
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
		/// Built on first access around this entity and cached until FlushData sets it to null.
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

		#region IDbCommand Overrides

		/// <summary>
		/// Insert command for PI_FIELDS. It is a stored-procedure command whose parameters are
		/// bound to row columns, so the base entity can fill them from each new row.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Fourteen placeholders, one per column. They are matched to parameters in the order
			// CreateParameters adds them, so that order must follow the procedure's argument list.
			cmd.CommandText = "EXECUTE PROCEDURE PI_FIELDS (?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			// The lookup goes through the name @FieldID, because Parameters.FieldID returns a new
			// instance that is not the one already in the collection.
			FbParameter p = (FbParameter)(cmd.Parameters[Parameters.FieldID.ParameterName]);
			// InputOutput lets a FieldID value that the procedure hands back flow into the row's
			// FieldID column after the insert.
			p.Direction = ParameterDirection.InputOutput;

			return cmd;
		}

		/// <summary>
		/// Update through PU_FIELDS with the same fourteen bound parameters. All stay as input, so
		/// the row is not changed by the call.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_FIELDS (?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Delete through PD_FIELDS, which takes only the key, so it builds its single parameter
		/// itself without CreateParameters.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_FIELDS (?)";
			FbParameter p;
			p = cmd.Parameters.Add(Parameters.FieldID);
			// Binding by SourceColumn lets each row supply its own FieldID when the base entity
			// runs deletes for changed rows.
			p.SourceColumn = ColumnNames.FieldID;
			// Current is the row version the parameter is told to read; all other parameters in
			// this file use the same setting.
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Adds one parameter per column, in the positional order the insert and update procedures
		/// expect. Each parameter is tied by SourceColumn to the current version of its row column.
		/// It returns the same command it was given.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			// FieldID comes first; the insert command later finds it by name to change its
			// direction.
			p = cmd.Parameters.Add(Parameters.FieldID);
			p.SourceColumn = ColumnNames.FieldID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.PickList_ID);
			p.SourceColumn = ColumnNames.PickList_ID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.RecordType);
			p.SourceColumn = ColumnNames.RecordType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FieldName);
			p.SourceColumn = ColumnNames.FieldName;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.FieldLabel);
			p.SourceColumn = ColumnNames.FieldLabel;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.DefaultValue);
			p.SourceColumn = ColumnNames.DefaultValue;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.IsRequired);
			p.SourceColumn = ColumnNames.IsRequired;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.IsUserDefined);
			p.SourceColumn = ColumnNames.IsUserDefined;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.FieldType);
			p.SourceColumn = ColumnNames.FieldType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SourceTable);
			p.SourceColumn = ColumnNames.SourceTable;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SourceDisplayField);
			p.SourceColumn = ColumnNames.SourceDisplayField;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SourceValueField);
			p.SourceColumn = ColumnNames.SourceValueField;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ForeignKey);
			p.SourceColumn = ColumnNames.ForeignKey;
			p.SourceVersion = DataRowVersion.Current;

			// CanImport is the fourteenth and last parameter, matching the last placeholder in
			// both command texts.
			p = cmd.Parameters.Add(Parameters.CanImport);
			p.SourceColumn = ColumnNames.CanImport;
			p.SourceVersion = DataRowVersion.Current;

			// Returns the command passed in. GetInsertCommand and GetUpdateCommand ignore this
			// value and keep their own reference.
			return cmd;
		}
		#endregion
	}
}
