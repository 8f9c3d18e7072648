/*
 * Maps the EXPENSE table onto a dOOdads Firebird entity, so one object can load, edit and save
 * expense rows. Typed properties read and write the current row's columns through the base class's
 * Get/Set helpers, and the s_ properties wrap the same columns as text, with an empty string
 * standing for a database null. Rows are loaded by calling stored procedures through LoadFromSql.
 * Inserts, updates and deletes are built as FbCommand objects that call procedures, with
 * parameters bound to the row's columns. The Where and Aggregate clause objects are created lazily
 * and register their parameters in the entity's Query, and FlushData drops both so the next access
 * builds new ones.
 */
using TelreRo.VehicleManager.DAL;

using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Collections;

using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
	{
	/// <summary>
	/// Abstract, so it must be subclassed before it can be instantiated; everything table-specific
	/// for EXPENSE lives here.
	/// </summary>
	public abstract class _EXPENSE : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		public _EXPENSE()
		{
			// QuerySource and MappingName both name the EXPENSE table; Dialect 3 selects Firebird
			// SQL dialect 3 for the base class.
			this.QuerySource = "EXPENSE";
			this.MappingName = "EXPENSE";
			this.Dialect = 3;
		}
		
		public override void AddNew()
		{
			// Delegates entirely to the base class; no column receives a default value here, so a
			// new row starts with whatever the base sets.
			base.AddNew();
			
		}		
		
		public override void FlushData()
		{
			// The cached clause objects are dropped before the base flush, so the next Where or
			// Aggregate access creates new ones instead of handing back parameters cached against
			// data that is gone.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		public bool LoadAll()
		{
			// PL_EXPENSE takes no arguments, so a null parameter list is passed; the result is
			// LoadFromSql's success flag.
			ListDictionary parameters = null; 
			return base.LoadFromSql("PL_EXPENSE", parameters); 
		}
		
		public virtual bool LoadByPrimaryKey(int EXPENSEID)
		{
			ListDictionary parameters = new ListDictionary();
			// The key parameter comes from Parameters.EXPENSEID, an Integer FbParameter named
			// @EXPENSEID, and is given the caller's value before PK_EXPENSE runs.
			parameters.Add(_EXPENSE.Parameters.EXPENSEID, EXPENSEID);
			return base.LoadFromSql("PK_EXPENSE", parameters); 
			
		}
		
		#region Properties
			
		/// <summary>
		/// Typed accessors read and write the named column of the current row through the base
		/// helpers; the s_ properties below are the ones that treat a null column as an empty
		/// string.
		/// </summary>
		public virtual int EXPENSEID
		{
			get
			{
				return base.Getint("EXPENSEID");
			}
			
			set
			{
				base.Setint("EXPENSEID", value);
			}
		}		
		
		public virtual int SERVICE_ID
		{
			get
			{
				return base.Getint("SERVICE_ID");
			}
			
			set
			{
				base.Setint("SERVICE_ID", value);
			}
		}		
		
		public virtual string EXPENSETYPE
		{
			get
			{
				return base.Getstring("EXPENSETYPE");
			}
			
			set
			{
				base.Setstring("EXPENSETYPE", value);
			}
		}		
		
		public virtual string DESCRIPTION
		{
			get
			{
				return base.Getstring("DESCRIPTION");
			}
			
			set
			{
				base.Setstring("DESCRIPTION", value);
			}
		}		
		
		/// <summary>
		/// AMOUNT is a single-precision float, matching the FbDbType.Float parameter used when
		/// saving.
		/// </summary>
		public virtual float AMOUNT
		{
			get
			{
				return base.Getfloat("AMOUNT");
			}
			
			set
			{
				base.Setfloat("AMOUNT", value);
			}
		}		
		
		public virtual string UNITOFMEASURE
		{
			get
			{
				return base.Getstring("UNITOFMEASURE");
			}
			
			set
			{
				base.Setstring("UNITOFMEASURE", value);
			}
		}		
		
		public virtual float QUANTITY
		{
			get
			{
				return base.Getfloat("QUANTITY");
			}
			
			set
			{
				base.Setfloat("QUANTITY", value);
			}
		}		
		
		public virtual int PART_ID
		{
			get
			{
				return base.Getint("PART_ID");
			}
			
			set
			{
				base.Setint("PART_ID", value);
			}
		}		
		
		/// <summary>
		/// ISTAXABLE is kept as an int; this class gives no meaning to particular values.
		/// </summary>
		public virtual int ISTAXABLE
		{
			get
			{
				return base.Getint("ISTAXABLE");
			}
			
			set
			{
				base.Setint("ISTAXABLE", value);
			}
		}  
		
		/// <summary>
		/// The getter returns an empty string for a null column, otherwise the text from
		/// GetintAsString. The setter clears the column only for exactly string.Empty; null or
		/// whitespace is not equal to it and goes to SetintAsString, whose result is then assigned
		/// through the typed property. Example: "42" sets EXPENSEID to 42, and "" makes the column
		/// null.
		/// </summary>
		public virtual string s_EXPENSEID
		{
			get
			{
				return IsColumnNull("EXPENSEID") ? string.Empty : GetintAsString("EXPENSEID");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("EXPENSEID");
				else
					this.EXPENSEID = SetintAsString("EXPENSEID", value);
			}
		}		
		
		/// <summary>
		/// Same null and empty-string handling as s_EXPENSEID, applied to SERVICE_ID.
		/// </summary>
		public virtual string s_SERVICE_ID
		{
			get
			{
				return IsColumnNull("SERVICE_ID") ? string.Empty : GetintAsString("SERVICE_ID");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("SERVICE_ID");
				else
					this.SERVICE_ID = SetintAsString("SERVICE_ID", value);
			}
		}		
		
		/// <summary>
		/// For string columns the text passes through SetstringAsString before being stored; only
		/// an exact empty string becomes a null column, so an empty text value can never be saved
		/// as such.
		/// </summary>
		public virtual string s_EXPENSETYPE
		{
			get
			{
				return IsColumnNull("EXPENSETYPE") ? string.Empty : GetstringAsString("EXPENSETYPE");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("EXPENSETYPE");
				else
					this.EXPENSETYPE = SetstringAsString("EXPENSETYPE", value);
			}
		}		
		
		public virtual string s_DESCRIPTION
		{
			get
			{
				return IsColumnNull("DESCRIPTION") ? string.Empty : GetstringAsString("DESCRIPTION");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("DESCRIPTION");
				else
					this.DESCRIPTION = SetstringAsString("DESCRIPTION", value);
			}
		}		
		
		/// <summary>
		/// Float form of the same pattern: the text is converted by SetfloatAsString, so the number
		/// formats it accepts depend on that base method. "" clears AMOUNT to null.
		/// </summary>
		public virtual string s_AMOUNT
		{
			get
			{
				return IsColumnNull("AMOUNT") ? string.Empty : GetfloatAsString("AMOUNT");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("AMOUNT");
				else
					this.AMOUNT = SetfloatAsString("AMOUNT", value);
			}
		}		
		
		public virtual string s_UNITOFMEASURE
		{
			get
			{
				return IsColumnNull("UNITOFMEASURE") ? string.Empty : GetstringAsString("UNITOFMEASURE");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("UNITOFMEASURE");
				else
					this.UNITOFMEASURE = SetstringAsString("UNITOFMEASURE", value);
			}
		}		
		
		/// <summary>
		/// Same pattern as s_AMOUNT for QUANTITY.
		/// </summary>
		public virtual string s_QUANTITY
		{
			get
			{
				return IsColumnNull("QUANTITY") ? string.Empty : GetfloatAsString("QUANTITY");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("QUANTITY");
				else
					this.QUANTITY = SetfloatAsString("QUANTITY", value);
			}
		}		
		
		/// <summary>
		/// Same pattern as s_EXPENSEID for PART_ID, so an empty string stores a null rather than 0.
		/// </summary>
		public virtual string s_PART_ID
		{
			get
			{
				return IsColumnNull("PART_ID") ? string.Empty : GetintAsString("PART_ID");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("PART_ID");
				else
					this.PART_ID = SetintAsString("PART_ID", value);
			}
		}		
		
		/// <summary>
		/// Same pattern for ISTAXABLE; "" gives null, and any other text is converted to an int.
		/// </summary>
		public virtual string s_ISTAXABLE
		{
			get
			{
				return IsColumnNull("ISTAXABLE") ? string.Empty : GetintAsString("ISTAXABLE");
			}
			
			set
			{
				if(string.Empty == value)
					SetColumnNull("ISTAXABLE");
				else
					this.ISTAXABLE = SetintAsString("ISTAXABLE", value);
			}
		}			
		#endregion

		/// <summary>
		/// The nine question marks are positional, so they bind to the parameters in the order
		/// CreateParameters adds them: EXPENSEID, SERVICE_ID, EXPENSETYPE, DESCRIPTION, AMOUNT,
		/// UNITOFMEASURE, QUANTITY, PART_ID, ISTAXABLE. That order must match the argument order of
		/// PI_EXPENSE.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
		FbCommand cmd = new FbCommand();
		cmd.CommandType = System.Data.CommandType.StoredProcedure;
		cmd.CommandText = "EXECUTE PROCEDURE PI_EXPENSE (?,?,?,?,?,?,?,?,?)";
		
		CreateParameters(cmd);

			FbParameter p;
		
		// Parameters.EXPENSEID is read here only for its name "@EXPENSEID", which looks up the
		// instance CreateParameters already added. Making that parameter InputOutput lets the key
		// carry a value back from the procedure as well as send one.
		p = cmd.Parameters[_EXPENSE.Parameters.EXPENSEID.ParameterName];
		p.Direction = ParameterDirection.InputOutput;
				return cmd;
		}   
		
		/// <summary>
		/// Same nine positional parameters as the insert, but all stay input-only, so the key
		/// travels to PU_EXPENSE as a plain argument.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
		FbCommand cmd = new FbCommand();
		cmd.CommandType = System.Data.CommandType.StoredProcedure;
		cmd.CommandText = "EXECUTE PROCEDURE PU_EXPENSE (?,?,?,?,?,?,?,?,?)";
		
		CreateParameters(cmd);

			return cmd;
		}   
		
		/// <summary>
		/// The delete needs only the key: one placeholder and one parameter bound to the EXPENSEID
		/// column.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
		FbCommand cmd = new FbCommand();
		cmd.CommandType = System.Data.CommandType.StoredProcedure;
		cmd.CommandText = "EXECUTE PROCEDURE PD_EXPENSE (?)";
		
			FbParameter p;
		p = cmd.Parameters.Add(_EXPENSE.Parameters.EXPENSEID);
		p.SourceColumn = "EXPENSEID";
		p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}   

		/// <summary>
		/// Each parameter is tied by SourceColumn to its column and reads the row's Current
		/// version, so its value comes from the row being saved rather than being set here. The
		/// order of the Add calls fixes the positional order the insert and update commands depend
		/// on. It returns the same command it was given, and both callers ignore that return value.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{

			FbParameter p;
			p = cmd.Parameters.Add(_EXPENSE.Parameters.EXPENSEID);
			p.SourceColumn = "EXPENSEID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EXPENSE.Parameters.SERVICE_ID);
			p.SourceColumn = "SERVICE_ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EXPENSE.Parameters.EXPENSETYPE);
			p.SourceColumn = "EXPENSETYPE";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EXPENSE.Parameters.DESCRIPTION);
			p.SourceColumn = "DESCRIPTION";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EXPENSE.Parameters.AMOUNT);
			p.SourceColumn = "AMOUNT";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EXPENSE.Parameters.UNITOFMEASURE);
			p.SourceColumn = "UNITOFMEASURE";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EXPENSE.Parameters.QUANTITY);
			p.SourceColumn = "QUANTITY";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EXPENSE.Parameters.PART_ID);
			p.SourceColumn = "PART_ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_EXPENSE.Parameters.ISTAXABLE);
			p.SourceColumn = "ISTAXABLE";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for the owning entity. Each parameter it creates is registered
		/// in the entity's Query, so conditions take effect by being added there, not by being kept
		/// in this object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			

			/// <summary>
			/// Created on first use and then reused for the life of this clause object.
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
			/// Each property get creates a new WhereParameter and adds it to the Query, so reading
			/// the same property twice registers two separate conditions on that column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public WhereParameter EXPENSEID
				{
					get
					{
						// Pairs the column name with a fresh typed FbParameter from Parameters, so
						// no two conditions share a parameter instance.
						WhereParameter parameter = new WhereParameter("EXPENSEID", _EXPENSE.Parameters.EXPENSEID);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				public WhereParameter SERVICE_ID
				{
					get
					{
						WhereParameter parameter = new WhereParameter("SERVICE_ID", _EXPENSE.Parameters.SERVICE_ID);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				public WhereParameter EXPENSETYPE
				{
					get
					{
						WhereParameter parameter = new WhereParameter("EXPENSETYPE", _EXPENSE.Parameters.EXPENSETYPE);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				public WhereParameter DESCRIPTION
				{
					get
					{
						WhereParameter parameter = new WhereParameter("DESCRIPTION", _EXPENSE.Parameters.DESCRIPTION);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				public WhereParameter AMOUNT
				{
					get
					{
						WhereParameter parameter = new WhereParameter("AMOUNT", _EXPENSE.Parameters.AMOUNT);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				public WhereParameter UNITOFMEASURE
				{
					get
					{
						WhereParameter parameter = new WhereParameter("UNITOFMEASURE", _EXPENSE.Parameters.UNITOFMEASURE);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter parameter = new WhereParameter("QUANTITY", _EXPENSE.Parameters.QUANTITY);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				public WhereParameter PART_ID
				{
					get
					{
						WhereParameter parameter = new WhereParameter("PART_ID", _EXPENSE.Parameters.PART_ID);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				public WhereParameter ISTAXABLE
				{
					get
					{
						WhereParameter parameter = new WhereParameter("ISTAXABLE", _EXPENSE.Parameters.ISTAXABLE);
						
                        
                        _clause._entity.Query.AddWhereParameter(parameter);
						
                        return parameter;
					}
				}

				/// <summary>
				/// Back reference used to reach the owning entity's Query.
				/// </summary>
				private _EXPENSE.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read creates the parameter through the tear-off, which registers it. Later
			/// reads return the cached object without adding it again, so repeated use refers to a
			/// single condition.
			/// </summary>
			public WhereParameter EXPENSEID
			{
				get
				{
					if(_EXPENSEID_W == null)
					{
						_EXPENSEID_W = TearOff.EXPENSEID;
					}
					
					return _EXPENSEID_W;
				}
			}

			public WhereParameter SERVICE_ID
			{
				get
				{
					if(_SERVICE_ID_W == null)
					{
						_SERVICE_ID_W = TearOff.SERVICE_ID;
					}
					
					return _SERVICE_ID_W;
				}
			}

			public WhereParameter EXPENSETYPE
			{
				get
				{
					if(_EXPENSETYPE_W == null)
					{
						_EXPENSETYPE_W = TearOff.EXPENSETYPE;
					}
					
					return _EXPENSETYPE_W;
				}
			}

			public WhereParameter DESCRIPTION
			{
				get
				{
					if(_DESCRIPTION_W == null)
					{
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					
					return _DESCRIPTION_W;
				}
			}

			public WhereParameter AMOUNT
			{
				get
				{
					if(_AMOUNT_W == null)
					{
						_AMOUNT_W = TearOff.AMOUNT;
					}
					
					return _AMOUNT_W;
				}
			}

			public WhereParameter UNITOFMEASURE
			{
				get
				{
					if(_UNITOFMEASURE_W == null)
					{
						_UNITOFMEASURE_W = TearOff.UNITOFMEASURE;
					}
					
					return _UNITOFMEASURE_W;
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

			public WhereParameter ISTAXABLE
			{
				get
				{
					if(_ISTAXABLE_W == null)
					{
						_ISTAXABLE_W = TearOff.ISTAXABLE;
					}
					
					return _ISTAXABLE_W;
				}
			}

			/// <summary>
			/// Backing field for the lazily created TearOff.
			/// </summary>
			private _EXPENSE.WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Both steps are needed. Clearing only the caches would leave old conditions in the
			/// Query. Flushing only the Query would leave cached parameters that the properties
			/// still return but that are no longer registered.
			/// </summary>
			public void WhereClauseReset()
			{
			
				_EXPENSEID_W = null;
		
				_SERVICE_ID_W = null;
		
				_EXPENSETYPE_W = null;
		
				_DESCRIPTION_W = null;
		
				_AMOUNT_W = null;
		
				_UNITOFMEASURE_W = null;
		
				_QUANTITY_W = null;
		
				_PART_ID_W = null;
		
				_ISTAXABLE_W = null;
		
				this._entity.Query.FlushWhereParameters();
			
			}
			
			/// <summary>
			/// The entity whose Query receives every parameter this clause creates.
			/// </summary>
			private BusinessEntity _entity;
			
		/// <summary>
		/// Per-column caches filled on first access and cleared by WhereClauseReset.
		/// </summary>
		private WhereParameter _EXPENSEID_W = null;
		private WhereParameter _SERVICE_ID_W = null;
		private WhereParameter _EXPENSETYPE_W = null;
		private WhereParameter _DESCRIPTION_W = null;
		private WhereParameter _AMOUNT_W = null;
		private WhereParameter _UNITOFMEASURE_W = null;
		private WhereParameter _QUANTITY_W = null;
		private WhereParameter _PART_ID_W = null;
		private WhereParameter _ISTAXABLE_W = null;
		}
		#endregion

		/// <summary>
		/// Created lazily by Where and set back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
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
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregates: each parameter it creates is registered through
		/// AddAggregateParameter on the entity's Query.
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
			/// As with the where tear-off, every get adds a new aggregate parameter, so reading a
			/// property twice registers that column twice.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				

				public AggregateParameter EXPENSEID
				{
					get
					{
						// Pairs the column name with a fresh typed FbParameter from Parameters.
						AggregateParameter parameter = new AggregateParameter("EXPENSEID", _EXPENSE.Parameters.EXPENSEID);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				public AggregateParameter SERVICE_ID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("SERVICE_ID", _EXPENSE.Parameters.SERVICE_ID);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				public AggregateParameter EXPENSETYPE
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("EXPENSETYPE", _EXPENSE.Parameters.EXPENSETYPE);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				public AggregateParameter DESCRIPTION
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("DESCRIPTION", _EXPENSE.Parameters.DESCRIPTION);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				public AggregateParameter AMOUNT
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("AMOUNT", _EXPENSE.Parameters.AMOUNT);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				public AggregateParameter UNITOFMEASURE
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("UNITOFMEASURE", _EXPENSE.Parameters.UNITOFMEASURE);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("QUANTITY", _EXPENSE.Parameters.QUANTITY);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				public AggregateParameter PART_ID
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("PART_ID", _EXPENSE.Parameters.PART_ID);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				public AggregateParameter ISTAXABLE
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter("ISTAXABLE", _EXPENSE.Parameters.ISTAXABLE);
						
                        
                        _clause._entity.Query.AddAggregateParameter(parameter);
						
                        return parameter;
					}
				}

				private _EXPENSE.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached like the where properties: created and registered on the first read only. The
			/// _W field names are shared with WhereClause, but these fields belong to this class.
			/// </summary>
			public AggregateParameter EXPENSEID
			{
				get
				{
					if(_EXPENSEID_W == null)
					{
						_EXPENSEID_W = TearOff.EXPENSEID;
					}
					
					return _EXPENSEID_W;
				}
			}

			public AggregateParameter SERVICE_ID
			{
				get
				{
					if(_SERVICE_ID_W == null)
					{
						_SERVICE_ID_W = TearOff.SERVICE_ID;
					}
					
					return _SERVICE_ID_W;
				}
			}

			public AggregateParameter EXPENSETYPE
			{
				get
				{
					if(_EXPENSETYPE_W == null)
					{
						_EXPENSETYPE_W = TearOff.EXPENSETYPE;
					}
					
					return _EXPENSETYPE_W;
				}
			}

			public AggregateParameter DESCRIPTION
			{
				get
				{
					if(_DESCRIPTION_W == null)
					{
						_DESCRIPTION_W = TearOff.DESCRIPTION;
					}
					
					return _DESCRIPTION_W;
				}
			}

			public AggregateParameter AMOUNT
			{
				get
				{
					if(_AMOUNT_W == null)
					{
						_AMOUNT_W = TearOff.AMOUNT;
					}
					
					return _AMOUNT_W;
				}
			}

			public AggregateParameter UNITOFMEASURE
			{
				get
				{
					if(_UNITOFMEASURE_W == null)
					{
						_UNITOFMEASURE_W = TearOff.UNITOFMEASURE;
					}
					
					return _UNITOFMEASURE_W;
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

			public AggregateParameter ISTAXABLE
			{
				get
				{
					if(_ISTAXABLE_W == null)
					{
						_ISTAXABLE_W = TearOff.ISTAXABLE;
					}
					
					return _ISTAXABLE_W;
				}
			}

			/// <summary>
			/// Backing field for the lazily created TearOff.
			/// </summary>
			private _EXPENSE.AggregateClause.TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Clears every cached aggregate parameter and flushes the Query's aggregate list, so
			/// the properties and the Query stay in step.
			/// </summary>
			public void AggregateClauseReset()
			{
			
				_EXPENSEID_W = null;
		
				_SERVICE_ID_W = null;
		
				_EXPENSETYPE_W = null;
		
				_DESCRIPTION_W = null;
		
				_AMOUNT_W = null;
		
				_UNITOFMEASURE_W = null;
		
				_QUANTITY_W = null;
		
				_PART_ID_W = null;
		
				_ISTAXABLE_W = null;
		
				this._entity.Query.FlushAggregateParameters();
			
			}
			
			/// <summary>
			/// The entity whose Query receives the aggregate parameters.
			/// </summary>
			private BusinessEntity _entity;
			
		/// <summary>
		/// Per-column caches cleared by AggregateClauseReset.
		/// </summary>
		private AggregateParameter _EXPENSEID_W = null;
		private AggregateParameter _SERVICE_ID_W = null;
		private AggregateParameter _EXPENSETYPE_W = null;
		private AggregateParameter _DESCRIPTION_W = null;
		private AggregateParameter _AMOUNT_W = null;
		private AggregateParameter _UNITOFMEASURE_W = null;
		private AggregateParameter _QUANTITY_W = null;
		private AggregateParameter _PART_ID_W = null;
		private AggregateParameter _ISTAXABLE_W = null;
		}
		#endregion
	
	
		/// <summary>
		/// Created lazily by Aggregate and set back to null by FlushData.
		/// </summary>
		private AggregateClause _aggregateClause = null;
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
		#region Parameters

		/// <summary>
		/// Every getter returns a new FbParameter, so commands, where clauses and aggregates never
		/// share one instance. Sizes are 0 for the numeric types and the maximum length for
		/// VarChar.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter EXPENSEID
			{
				get
				{
					return new FbParameter("@EXPENSEID", FbDbType.Integer, 0);
				}
			}
	
			public static FbParameter SERVICE_ID
			{
				get
				{
					return new FbParameter("@SERVICE_ID", FbDbType.Integer, 0);
				}
			}
	
			public static FbParameter EXPENSETYPE
			{
				get
				{
					// VarChar sized 25, the same as UNITOFMEASURE.
					return new FbParameter("@EXPENSETYPE", FbDbType.VarChar, 25);
				}
			}
	
			public static FbParameter DESCRIPTION
			{
				get
				{
					// VarChar sized 100, the longest text column here.
					return new FbParameter("@DESCRIPTION", FbDbType.VarChar, 100);
				}
			}
	
			public static FbParameter AMOUNT
			{
				get
				{
					return new FbParameter("@AMOUNT", FbDbType.Float, 0);
				}
			}
	
			public static FbParameter UNITOFMEASURE
			{
				get
				{
					return new FbParameter("@UNITOFMEASURE", FbDbType.VarChar, 25);
				}
			}
	
			public static FbParameter QUANTITY
			{
				get
				{
					return new FbParameter("@QUANTITY", FbDbType.Float, 0);
				}
			}
	
			public static FbParameter PART_ID
			{
				get
				{
					return new FbParameter("@PART_ID", FbDbType.Integer, 0);
				}
			}
	
			public static FbParameter ISTAXABLE
			{
				get
				{
					return new FbParameter("@ISTAXABLE", FbDbType.Integer, 0);
				}
			}
	
		}
		#endregion
		#region ColumnNames
		/// <summary>
		/// Constants naming the table's columns, used as keys when mapping between column and
		/// property names.
		/// </summary>
		public class ColumnNames
		{
			public const string EXPENSEID = "EXPENSEID";
			public const string SERVICE_ID = "SERVICE_ID";
			public const string EXPENSETYPE = "EXPENSETYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string AMOUNT = "AMOUNT";
			public const string UNITOFMEASURE = "UNITOFMEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_ID = "PART_ID";
			public const string ISTAXABLE = "ISTAXABLE";

			/// <summary>
			/// Builds the lookup table on first call. An unknown name gives null, because the
			/// Hashtable indexer returns null for a missing key and casting null to string stays
			/// null. The column and property names are identical here, so "AMOUNT" maps to
			/// "AMOUNT".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPENSEID] = _EXPENSE.PropertyNames.EXPENSEID;
					ht[SERVICE_ID] = _EXPENSE.PropertyNames.SERVICE_ID;
					ht[EXPENSETYPE] = _EXPENSE.PropertyNames.EXPENSETYPE;
					ht[DESCRIPTION] = _EXPENSE.PropertyNames.DESCRIPTION;
					ht[AMOUNT] = _EXPENSE.PropertyNames.AMOUNT;
					ht[UNITOFMEASURE] = _EXPENSE.PropertyNames.UNITOFMEASURE;
					ht[QUANTITY] = _EXPENSE.PropertyNames.QUANTITY;
					ht[PART_ID] = _EXPENSE.PropertyNames.PART_ID;
					ht[ISTAXABLE] = _EXPENSE.PropertyNames.ISTAXABLE;

				}
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by all callers and filled once by ToPropertyName.
			/// </summary>
			static private Hashtable ht = null; 
		}
		#endregion		
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string EXPENSEID = "EXPENSEID";
			public const string SERVICE_ID = "SERVICE_ID";
			public const string EXPENSETYPE = "EXPENSETYPE";
			public const string DESCRIPTION = "DESCRIPTION";
			public const string AMOUNT = "AMOUNT";
			public const string UNITOFMEASURE = "UNITOFMEASURE";
			public const string QUANTITY = "QUANTITY";
			public const string PART_ID = "PART_ID";
			public const string ISTAXABLE = "ISTAXABLE";

			/// <summary>
			/// Inverse of ColumnNames.ToPropertyName, with the same lazy table and the same null
			/// result for names it does not know.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[EXPENSEID] = _EXPENSE.ColumnNames.EXPENSEID;
					ht[SERVICE_ID] = _EXPENSE.ColumnNames.SERVICE_ID;
					ht[EXPENSETYPE] = _EXPENSE.ColumnNames.EXPENSETYPE;
					ht[DESCRIPTION] = _EXPENSE.ColumnNames.DESCRIPTION;
					ht[AMOUNT] = _EXPENSE.ColumnNames.AMOUNT;
					ht[UNITOFMEASURE] = _EXPENSE.ColumnNames.UNITOFMEASURE;
					ht[QUANTITY] = _EXPENSE.ColumnNames.QUANTITY;
					ht[PART_ID] = _EXPENSE.ColumnNames.PART_ID;
					ht[ISTAXABLE] = _EXPENSE.ColumnNames.ISTAXABLE;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 
		}		
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ text properties, for code that refers to the string accessors by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string EXPENSEID = "s_EXPENSEID";
			public const string SERVICE_ID = "s_SERVICE_ID";
			public const string EXPENSETYPE = "s_EXPENSETYPE";
			public const string DESCRIPTION = "s_DESCRIPTION";
			public const string AMOUNT = "s_AMOUNT";
			public const string UNITOFMEASURE = "s_UNITOFMEASURE";
			public const string QUANTITY = "s_QUANTITY";
			public const string PART_ID = "s_PART_ID";
			public const string ISTAXABLE = "s_ISTAXABLE";
		}		
		#endregion
	}
}
