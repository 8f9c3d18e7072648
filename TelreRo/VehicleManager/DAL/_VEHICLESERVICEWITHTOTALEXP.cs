/*
 * Reads rows from the Firebird source VEHICLESERVICEWITHTOTALEXP through the dOOdads entity base
 * and exposes its twelve columns as typed and string properties on the current row. Filters and
 * aggregates are built by reading per-column properties on Where and Aggregate; each first read
 * adds a parameter to the entity's Query, and LoadAll then calls Load on that same Query. Where
 * and Aggregate are created lazily and cache one parameter per column. FlushData drops both clause
 * objects, while their Reset methods clear the caches and the query's parameter lists together.
 * The insert, update and delete command hooks return null, and nested name classes map column
 * names to property names and back.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Encapsulates the 'VEHICLESERVICEWITHTOTALEXP' table
	/// </summary>

	public abstract class _VEHICLESERVICEWITHTOTALEXP : FirebirdSqlEntity
	{
		/// <summary>
		/// Points both the query source and the mapping name at VEHICLESERVICEWITHTOTALEXP; because
		/// the class is abstract, this runs only as part of constructing a derived entity.
		/// </summary>
		public _VEHICLESERVICEWITHTOTALEXP()
		{
			// Both names are set to the same text, so the queried source and the name given to the
			// loaded data stay in step; changing only one of them would split them apart.
			this.QuerySource = "VEHICLESERVICEWITHTOTALEXP";
			this.MappingName = "VEHICLESERVICEWITHTOTALEXP";
		}

		//=================================================================
		//  public bool LoadAll()
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// Calls Load on the same Query object that the Where and Aggregate clauses add their
			// parameters to, and returns its result unchanged.
			return base.Query.Load();
		}


		/// <summary>
		/// Drops the cached Where and Aggregate clauses before the base flush, so the next read of
		/// either property builds a new clause whose per-column caches start empty; without this,
		/// parameter objects cached before the flush would be handed out again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		#region Parameters

		/// <summary>
		/// Builds Firebird parameter descriptions, one per column; every getter returns a new
		/// FbParameter on each read, so separate where or aggregate parameters never share one
		/// instance. Names carry an "@" prefix, and the size argument is 0 for fixed-width types
		/// and the column width for VarChar.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter SERVICEID
			{
				get
				{
					return new FbParameter("@SERVICEID", FbDbType.Integer, 0);
				}
			}

            public static FbParameter COMPLETION_DATE
            {
                get
                {
                    return new FbParameter("@COMPLETION_DATE", FbDbType.Date, 0);
                }
            }

			public static FbParameter ODOMETER_READING
			{
				get
				{
					// ODOMETER_READING is described as Float here, in step with the System.Single
					// property below, while TOTAL_EXPENSE uses Double.
					return new FbParameter("@ODOMETER_READING", FbDbType.Float, 0);
				}
			}

			public static FbParameter MODEL_YEAR
			{
				get
				{
					return new FbParameter("@MODEL_YEAR", FbDbType.Integer, 0);
				}
			}

			public static FbParameter MODEL
			{
				get
				{
					// MODEL, MAKE, VIN, VEHICLE_NUMBER and VEHICLETYPE all use a VarChar size of
					// 25; SERVICE_DESCRIPTION uses 100 and SERVICE_NOTES 4096.
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter VIN
			{
				get
				{
					return new FbParameter("@VIN", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter VEHICLE_NUMBER
			{
				get
				{
					return new FbParameter("@VEHICLE_NUMBER", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter VEHICLETYPE
			{
				get
				{
					return new FbParameter("@VEHICLETYPE", FbDbType.VarChar, 25);
				}
			}

			public static FbParameter SERVICE_DESCRIPTION
			{
				get
				{
					return new FbParameter("@SERVICE_DESCRIPTION", FbDbType.VarChar, 100);
				}
			}

			public static FbParameter TOTAL_EXPENSE
			{
				get
				{
					return new FbParameter("@TOTAL_EXPENSE", FbDbType.Double, 0);
				}
			}

			public static FbParameter SERVICE_NOTES
			{
				get
				{
					return new FbParameter("@SERVICE_NOTES", FbDbType.VarChar, 4096);
				}
			}

		}
		#endregion

    #region "Properties"

    /// <summary>
    /// Typed accessors read and write the named column of the entity's current row through the base
    /// Get and Set helpers. They are virtual, so a derived class can override them, and the s_
    /// setters below then pass through that override.
    /// </summary>
    public virtual System.Int32 SERVICEID
    {
      get
      {
        return base.Getint("SERVICEID");
      }

      set
      {
        base.Setint("SERVICEID", value);
       }
    }

    /// <summary>
    /// COMPLETION_DATE is handled as System.DateTime, matching the Date type of its parameter
    /// above.
    /// </summary>
    public virtual System.DateTime COMPLETION_DATE
    {
      get
      {
        return base.GetDateTime("COMPLETION_DATE");
      }

      set
      {
        base.SetDateTime("COMPLETION_DATE", value);
      }
    }

    public virtual System.Single ODOMETER_READING
    {
      get
      {
        return base.Getfloat("ODOMETER_READING");
      }

      set
      {
        base.Setfloat("ODOMETER_READING", value);
       }
    }

    public virtual System.Int32 MODEL_YEAR
    {
      get
      {
        return base.Getint("MODEL_YEAR");
      }

      set
      {
        base.Setint("MODEL_YEAR", value);
       }
    }

    public virtual System.String MODEL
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

    public virtual System.String MAKE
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

    public virtual System.String VIN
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

    public virtual System.String VEHICLE_NUMBER
    {
      get
      {
        return base.Getstring("VEHICLE_NUMBER");
      }

      set
      {
        base.Setstring("VEHICLE_NUMBER", value);
      }
    }

    public virtual System.String VEHICLETYPE
    {
      get
      {
        return base.Getstring("VEHICLETYPE");
      }

      set
      {
        base.Setstring("VEHICLETYPE", value);
      }
    }

    public virtual System.String SERVICE_DESCRIPTION
    {
      get
      {
        return base.Getstring("SERVICE_DESCRIPTION");
      }

      set
      {
        base.Setstring("SERVICE_DESCRIPTION", value);
      }
    }

    /// <summary>
    /// TOTAL_EXPENSE is read and written as a Double, in step with its FbDbType.Double parameter.
    /// </summary>
    public virtual System.Double TOTAL_EXPENSE
    {
      get
      {
        return base.Getdouble("TOTAL_EXPENSE");
      }

      set
      {
        base.Setdouble("TOTAL_EXPENSE", value);
      }
    }

    public virtual System.String SERVICE_NOTES
    {
      get
      {
        return base.Getstring("SERVICE_NOTES");
      }

      set
      {
        base.Setstring("SERVICE_NOTES", value);
      }
    }

    #endregion

		#region String Properties

		/// <summary>
		/// String forms map a database null to an empty string: when SERVICEID is null the getter
		/// returns string.Empty and the conversion is not attempted on the null column.
		/// </summary>
		public virtual string s_SERVICEID
		{
			get
			{
				return this.IsColumnNull("SERVICEID") ? string.Empty : base.GetintAsString("SERVICEID");
			}
			
			set
			{
				// Only the exact empty string clears the column; a null value does not match this
				// test and is handed to the conversion instead. Other text is converted by
				// SetintAsString and the result stored through the virtual SERVICEID property.
				if(string.Empty == value)
					this.SetColumnNull("SERVICEID");
				else
					this.SERVICEID = base.SetintAsString("SERVICEID", value);
			}
		}
		
		public virtual string s_COMPLETION_DATE
		{
			get
			{
				return this.IsColumnNull("COMPLETION_DATE") ? string.Empty : base.GetDateTimeAsString("COMPLETION_DATE");
			}
			
			set
			{
				// Example: setting s_COMPLETION_DATE to "" makes the column null, and reading it
				// back returns "", so an empty string round-trips as null rather than as some
				// default date.
				if(string.Empty == value)
					this.SetColumnNull("COMPLETION_DATE");
				else
					this.COMPLETION_DATE = base.SetDateTimeAsString("COMPLETION_DATE", value);
			}
		}
		
		public virtual string s_ODOMETER_READING
		{
			get
			{
				return this.IsColumnNull("ODOMETER_READING") ? string.Empty : base.GetfloatAsString("ODOMETER_READING");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("ODOMETER_READING");
				else
					this.ODOMETER_READING = base.SetfloatAsString("ODOMETER_READING", value);
			}
		}
		
		public virtual string s_MODEL_YEAR
		{
			get
			{
				return this.IsColumnNull("MODEL_YEAR") ? string.Empty : base.GetintAsString("MODEL_YEAR");
			}
			
			set
			{
				// Example: s_MODEL_YEAR = "2004" is converted to the integer 2004 and stored
				// through MODEL_YEAR, while s_MODEL_YEAR = "" stores null, not 0.
				if(string.Empty == value)
					this.SetColumnNull("MODEL_YEAR");
				else
					this.MODEL_YEAR = base.SetintAsString("MODEL_YEAR", value);
			}
		}
		
		public virtual string s_MODEL
		{
			get
			{
				return this.IsColumnNull("MODEL") ? string.Empty : base.GetstringAsString("MODEL");
			}
			
			set
			{
				// For string columns the same rule holds, so an empty string is stored as null
				// rather than as empty text, and after a round trip "" and null cannot be told
				// apart.
				if(string.Empty == value)
					this.SetColumnNull("MODEL");
				else
					this.MODEL = base.SetstringAsString("MODEL", value);
			}
		}
		
		public virtual string s_MAKE
		{
			get
			{
				return this.IsColumnNull("MAKE") ? string.Empty : base.GetstringAsString("MAKE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("MAKE");
				else
					this.MAKE = base.SetstringAsString("MAKE", value);
			}
		}
		
		public virtual string s_VIN
		{
			get
			{
				return this.IsColumnNull("VIN") ? string.Empty : base.GetstringAsString("VIN");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VIN");
				else
					this.VIN = base.SetstringAsString("VIN", value);
			}
		}
		
		public virtual string s_VEHICLE_NUMBER
		{
			get
			{
				return this.IsColumnNull("VEHICLE_NUMBER") ? string.Empty : base.GetstringAsString("VEHICLE_NUMBER");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VEHICLE_NUMBER");
				else
					this.VEHICLE_NUMBER = base.SetstringAsString("VEHICLE_NUMBER", value);
			}
		}
		
		public virtual string s_VEHICLETYPE
		{
			get
			{
				return this.IsColumnNull("VEHICLETYPE") ? string.Empty : base.GetstringAsString("VEHICLETYPE");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("VEHICLETYPE");
				else
					this.VEHICLETYPE = base.SetstringAsString("VEHICLETYPE", value);
			}
		}
		
		public virtual string s_SERVICE_DESCRIPTION
		{
			get
			{
				return this.IsColumnNull("SERVICE_DESCRIPTION") ? string.Empty : base.GetstringAsString("SERVICE_DESCRIPTION");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SERVICE_DESCRIPTION");
				else
					this.SERVICE_DESCRIPTION = base.SetstringAsString("SERVICE_DESCRIPTION", value);
			}
		}
		
		public virtual string s_TOTAL_EXPENSE
		{
			get
			{
				return this.IsColumnNull("TOTAL_EXPENSE") ? string.Empty : base.GetdoubleAsString("TOTAL_EXPENSE");
			}
			
			set
			{
				// s_TOTAL_EXPENSE = "" stores null; any other text goes through SetdoubleAsString
				// before TOTAL_EXPENSE is assigned.
				if(string.Empty == value)
					this.SetColumnNull("TOTAL_EXPENSE");
				else
					this.TOTAL_EXPENSE = base.SetdoubleAsString("TOTAL_EXPENSE", value);
			}
		}
		
		public virtual string s_SERVICE_NOTES
		{
			get
			{
				return this.IsColumnNull("SERVICE_NOTES") ? string.Empty : base.GetstringAsString("SERVICE_NOTES");
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("SERVICE_NOTES");
				else
					this.SERVICE_NOTES = base.SetstringAsString("SERVICE_NOTES", value);
			}
		}
		

		#endregion
		
		#region Where Clause
        /// <summary>
        /// Collects filter conditions for the owning entity's Query. Each column property hands out
        /// one cached WhereParameter, created on first read through TearOff, which adds it to the
        /// query at that moment; later reads of the same property return that object without adding
        /// another.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// entity is the object whose Query receives every parameter; the Where property passes
            /// the owning entity here.
            /// </summary>
            public WhereClause(BusinessEntity entity)
            {
                this._entity = entity;
            }
            
            /// <summary>
            /// Created on first use and reused afterwards, but its own column getters are not
            /// cached.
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
			/// Each getter builds a fresh WhereParameter for its column, backed by a new
			/// FbParameter from Parameters, and adds it to the entity's query on every read.
			/// Reading TearOff.MODEL_YEAR twice therefore adds two separate conditions on
			/// MODEL_YEAR, which the cached WhereClause properties cannot do.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				
				public WhereParameter SERVICEID
				{
					get
					{
						// The first argument is the column name, the same text as the matching
						// ColumnNames constant; the second supplies the Firebird type and size.
						WhereParameter parm = new WhereParameter("SERVICEID", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICEID);
						// Adding happens inside the getter, so merely reading this property
						// changes the query even if the returned parameter is never configured.
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter COMPLETION_DATE
				{
					get
					{
						WhereParameter parm = new WhereParameter("COMPLETION_DATE", _VEHICLESERVICEWITHTOTALEXP.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ODOMETER_READING
				{
					get
					{
						WhereParameter parm = new WhereParameter("ODOMETER_READING", _VEHICLESERVICEWITHTOTALEXP.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODEL_YEAR
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODEL_YEAR", _VEHICLESERVICEWITHTOTALEXP.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter parm = new WhereParameter("MODEL", _VEHICLESERVICEWITHTOTALEXP.Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter parm = new WhereParameter("MAKE", _VEHICLESERVICEWITHTOTALEXP.Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VIN
				{
					get
					{
						WhereParameter parm = new WhereParameter("VIN", _VEHICLESERVICEWITHTOTALEXP.Parameters.VIN);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLE_NUMBER
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLE_NUMBER", _VEHICLESERVICEWITHTOTALEXP.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VEHICLETYPE
				{
					get
					{
						WhereParameter parm = new WhereParameter("VEHICLETYPE", _VEHICLESERVICEWITHTOTALEXP.Parameters.VEHICLETYPE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter SERVICE_DESCRIPTION
				{
					get
					{
						WhereParameter parm = new WhereParameter("SERVICE_DESCRIPTION", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter TOTAL_EXPENSE
				{
					get
					{
						WhereParameter parm = new WhereParameter("TOTAL_EXPENSE", _VEHICLESERVICEWITHTOTALEXP.Parameters.TOTAL_EXPENSE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter SERVICE_NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter("SERVICE_NOTES", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICE_NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Link to the owning clause; the getters reach the entity's Query through its
				/// _entity field.
				/// </summary>
				private _VEHICLESERVICEWITHTOTALEXP.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Lazy cache: the first read stores TearOff.SERVICEID, which also adds it to the
			/// query, and later reads return the stored parameter. Example: reading Where.SERVICEID
			/// twice leaves one SERVICEID parameter in the query, whereas reading TearOff.SERVICEID
			/// twice leaves two.
			/// </summary>
			public WhereParameter SERVICEID 
			{
				get
				{
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}

					return _SERVICEID_W;
				}
			}
		
			public WhereParameter COMPLETION_DATE 
			{
				get
				{
					if(_COMPLETION_DATE_W == null)
					{
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}

					return _COMPLETION_DATE_W;
				}
			}
		
			public WhereParameter ODOMETER_READING 
			{
				get
				{
					if(_ODOMETER_READING_W == null)
					{
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}

					return _ODOMETER_READING_W;
				}
			}
		
			public WhereParameter MODEL_YEAR 
			{
				get
				{
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}

					return _MODEL_YEAR_W;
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
		
			public WhereParameter VEHICLE_NUMBER 
			{
				get
				{
					if(_VEHICLE_NUMBER_W == null)
					{
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}

					return _VEHICLE_NUMBER_W;
				}
			}
		
			public WhereParameter VEHICLETYPE 
			{
				get
				{
					if(_VEHICLETYPE_W == null)
					{
						_VEHICLETYPE_W = TearOff.VEHICLETYPE;
					}

					return _VEHICLETYPE_W;
				}
			}
		
			public WhereParameter SERVICE_DESCRIPTION 
			{
				get
				{
					if(_SERVICE_DESCRIPTION_W == null)
					{
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}

					return _SERVICE_DESCRIPTION_W;
				}
			}
		
			public WhereParameter TOTAL_EXPENSE 
			{
				get
				{
					if(_TOTAL_EXPENSE_W == null)
					{
						_TOTAL_EXPENSE_W = TearOff.TOTAL_EXPENSE;
					}

					return _TOTAL_EXPENSE_W;
				}
			}
		
			/// <summary>
			/// Last of the twelve cached column properties; each follows the same
			/// read-once-then-reuse rule until WhereClauseReset runs.
			/// </summary>
			public WhereParameter SERVICE_NOTES 
			{
				get
				{
					if(_SERVICE_NOTES_W == null)
					{
						_SERVICE_NOTES_W = TearOff.SERVICE_NOTES;
					}

					return _SERVICE_NOTES_W;
				}
			}
		
			
			
			/// <summary>
			/// Clears both sides of the clause state: the twelve per-column caches and the query's
			/// where parameters. Clearing only the caches would leave old conditions in the query;
			/// flushing only the query would leave cached parameters that are no longer in it, so
			/// setting their values would not affect the next load.
			/// </summary>
			public void WhereClauseReset()
			{

				this._SERVICEID_W = null;
				this._COMPLETION_DATE_W = null;
				this._ODOMETER_READING_W = null;
				this._MODEL_YEAR_W = null;
				this._MODEL_W = null;
				this._MAKE_W = null;
				this._VIN_W = null;
				this._VEHICLE_NUMBER_W = null;
				this._VEHICLETYPE_W = null;
				this._SERVICE_DESCRIPTION_W = null;
				this._TOTAL_EXPENSE_W = null;
				this._SERVICE_NOTES_W = null;

				// Runs after the caches are nulled, so the next read of any column property
				// creates and adds a new parameter.
				this._entity.Query.FlushWhereParameters();
			}

			/// <summary>
			/// Created lazily by the TearOff property and kept for the lifetime of this clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			private BusinessEntity _entity;
			
			/// <summary>
			/// Per-column caches, filled on the first read of the matching property and emptied
			/// only by WhereClauseReset or by discarding the whole clause.
			/// </summary>
			private WhereParameter _SERVICEID_W = null;
			
			private WhereParameter _COMPLETION_DATE_W = null;
			
			private WhereParameter _ODOMETER_READING_W = null;
			
			private WhereParameter _MODEL_YEAR_W = null;
			
			private WhereParameter _MODEL_W = null;
			
			private WhereParameter _MAKE_W = null;
			
			private WhereParameter _VIN_W = null;
			
			private WhereParameter _VEHICLE_NUMBER_W = null;
			
			private WhereParameter _VEHICLETYPE_W = null;
			
			private WhereParameter _SERVICE_DESCRIPTION_W = null;
			
			private WhereParameter _TOTAL_EXPENSE_W = null;
			
			private WhereParameter _SERVICE_NOTES_W = null;
			
		}
		#endregion

		/// <summary>
		/// Holds the lazily built where clause; FlushData sets it back to null.
		/// </summary>
		private _VEHICLESERVICEWITHTOTALEXP.WhereClause _whereClause = null;
		/// <summary>
		/// Built on first read with this entity as owner and reused until FlushData clears the
		/// field, so parameters cached in it carry over from one load to the next until then.
		/// </summary>
		public _VEHICLESERVICEWITHTOTALEXP.WhereClause Where 
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new _VEHICLESERVICEWITHTOTALEXP.WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		#region Aggregate Clause
        /// <summary>
        /// Same structure as WhereClause, but for aggregate parameters: cached column properties
        /// add one AggregateParameter each on first read, while the TearOff getters add a new one
        /// on every read.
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
			/// Each getter creates a new AggregateParameter for its column and adds it to the query
			/// immediately, so repeated reads add repeated aggregates on the same column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter SERVICEID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("SERVICEID", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICEID);
						// Goes into the query's aggregate parameter list, kept apart from the
						// where parameters added by WhereClause.
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter COMPLETION_DATE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("COMPLETION_DATE", _VEHICLESERVICEWITHTOTALEXP.Parameters.COMPLETION_DATE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter ODOMETER_READING
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("ODOMETER_READING", _VEHICLESERVICEWITHTOTALEXP.Parameters.ODOMETER_READING);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MODEL_YEAR
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MODEL_YEAR", _VEHICLESERVICEWITHTOTALEXP.Parameters.MODEL_YEAR);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MODEL", _VEHICLESERVICEWITHTOTALEXP.Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("MAKE", _VEHICLESERVICEWITHTOTALEXP.Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter VIN
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VIN", _VEHICLESERVICEWITHTOTALEXP.Parameters.VIN);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter VEHICLE_NUMBER
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VEHICLE_NUMBER", _VEHICLESERVICEWITHTOTALEXP.Parameters.VEHICLE_NUMBER);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter VEHICLETYPE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("VEHICLETYPE", _VEHICLESERVICEWITHTOTALEXP.Parameters.VEHICLETYPE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter SERVICE_DESCRIPTION
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("SERVICE_DESCRIPTION", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICE_DESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter TOTAL_EXPENSE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("TOTAL_EXPENSE", _VEHICLESERVICEWITHTOTALEXP.Parameters.TOTAL_EXPENSE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter SERVICE_NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter("SERVICE_NOTES", _VEHICLESERVICEWITHTOTALEXP.Parameters.SERVICE_NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				private _VEHICLESERVICEWITHTOTALEXP.AggregateClause _clause;

			}
			#endregion

		
			/// <summary>
			/// Cached in a field named with _W like the where caches; the first read adds the
			/// parameter through TearOff and later reads reuse it.
			/// </summary>
			public AggregateParameter SERVICEID 
			{
				get
				{
					if(_SERVICEID_W == null)
					{
						_SERVICEID_W = TearOff.SERVICEID;
					}

					return _SERVICEID_W;
				}
			}
		
			public AggregateParameter COMPLETION_DATE 
			{
				get
				{
					if(_COMPLETION_DATE_W == null)
					{
						_COMPLETION_DATE_W = TearOff.COMPLETION_DATE;
					}

					return _COMPLETION_DATE_W;
				}
			}
		
			public AggregateParameter ODOMETER_READING 
			{
				get
				{
					if(_ODOMETER_READING_W == null)
					{
						_ODOMETER_READING_W = TearOff.ODOMETER_READING;
					}

					return _ODOMETER_READING_W;
				}
			}
		
			public AggregateParameter MODEL_YEAR 
			{
				get
				{
					if(_MODEL_YEAR_W == null)
					{
						_MODEL_YEAR_W = TearOff.MODEL_YEAR;
					}

					return _MODEL_YEAR_W;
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
		
			public AggregateParameter VEHICLE_NUMBER 
			{
				get
				{
					if(_VEHICLE_NUMBER_W == null)
					{
						_VEHICLE_NUMBER_W = TearOff.VEHICLE_NUMBER;
					}

					return _VEHICLE_NUMBER_W;
				}
			}
		
			public AggregateParameter VEHICLETYPE 
			{
				get
				{
					if(_VEHICLETYPE_W == null)
					{
						_VEHICLETYPE_W = TearOff.VEHICLETYPE;
					}

					return _VEHICLETYPE_W;
				}
			}
		
			public AggregateParameter SERVICE_DESCRIPTION 
			{
				get
				{
					if(_SERVICE_DESCRIPTION_W == null)
					{
						_SERVICE_DESCRIPTION_W = TearOff.SERVICE_DESCRIPTION;
					}

					return _SERVICE_DESCRIPTION_W;
				}
			}
		
			public AggregateParameter TOTAL_EXPENSE 
			{
				get
				{
					if(_TOTAL_EXPENSE_W == null)
					{
						_TOTAL_EXPENSE_W = TearOff.TOTAL_EXPENSE;
					}

					return _TOTAL_EXPENSE_W;
				}
			}
		
			public AggregateParameter SERVICE_NOTES 
			{
				get
				{
					if(_SERVICE_NOTES_W == null)
					{
						_SERVICE_NOTES_W = TearOff.SERVICE_NOTES;
					}

					return _SERVICE_NOTES_W;
				}
			}
		
			/// <summary>
			/// Nulls the twelve cached aggregate parameters and then asks the query to flush its
			/// aggregate list, keeping cache and query in step in the same way WhereClauseReset
			/// does for filters.
			/// </summary>
			public void AggregateClauseReset()
			{
			

				this._SERVICEID_W = null;
				this._COMPLETION_DATE_W = null;
				this._ODOMETER_READING_W = null;
				this._MODEL_YEAR_W = null;
				this._MODEL_W = null;
				this._MAKE_W = null;
				this._VIN_W = null;
				this._VEHICLE_NUMBER_W = null;
				this._VEHICLETYPE_W = null;
				this._SERVICE_DESCRIPTION_W = null;
				this._TOTAL_EXPENSE_W = null;
				this._SERVICE_NOTES_W = null;

				// Called after the caches are cleared, so any later column read adds a fresh
				// aggregate parameter rather than reusing a flushed one.
				this._entity.Query.FlushAggregateParameters();
			}
			
			private TearOffAggregateParameter _tearOff;

			private BusinessEntity _entity;
			
			private AggregateParameter _SERVICEID_W = null;
			
			private AggregateParameter _COMPLETION_DATE_W = null;
			
			private AggregateParameter _ODOMETER_READING_W = null;
			
			private AggregateParameter _MODEL_YEAR_W = null;
			
			private AggregateParameter _MODEL_W = null;
			
			private AggregateParameter _MAKE_W = null;
			
			private AggregateParameter _VIN_W = null;
			
			private AggregateParameter _VEHICLE_NUMBER_W = null;
			
			private AggregateParameter _VEHICLETYPE_W = null;
			
			private AggregateParameter _SERVICE_DESCRIPTION_W = null;
			
			private AggregateParameter _TOTAL_EXPENSE_W = null;
			
			private AggregateParameter _SERVICE_NOTES_W = null;
			
		}
		#endregion	
		
		/// <summary>
		/// Lazily built aggregate clause; FlushData resets it to null.
		/// </summary>
		private _VEHICLESERVICEWITHTOTALEXP.AggregateClause _aggregateClause = null;
		/// <summary>
		/// Built on first read with this entity as owner and reused until FlushData drops it.
		/// </summary>
		public _VEHICLESERVICEWITHTOTALEXP.AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new _VEHICLESERVICEWITHTOTALEXP.AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Returns null instead of building a command, so this class supplies no insert SQL; the
		/// update and delete hooks below do the same.
		/// </summary>
		protected override IDbCommand GetInsertCommand(){
            return null;
		}
		
		protected override IDbCommand GetUpdateCommand(){
            return null;
		}
		
		protected override IDbCommand GetDeleteCommand(){
            return null;
		}

		/// <summary>
		/// Column name constants plus a lookup from column name to property name. For this source
		/// every column name and its property name are the same text.
		/// </summary>
		public class ColumnNames
		{ 
			public const string SERVICEID = "SERVICEID";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MODEL = "MODEL";
			public const string MAKE = "MAKE";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string VEHICLETYPE = "VEHICLETYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "SERVICE_NOTES";

			/// <summary>
			/// The lookup table is built on the first call and kept in a static field shared by all
			/// instances. A name not in the table yields null, since the Hashtable indexer returns
			/// null for a missing key and the cast passes it through; keys compare
			/// case-sensitively, so "vin" gives null while "VIN" gives "VIN".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[SERVICEID] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.SERVICEID;
					ht[COMPLETION_DATE] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.ODOMETER_READING;
					ht[MODEL_YEAR] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.MODEL_YEAR;
					ht[MODEL] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.MODEL;
					ht[MAKE] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.MAKE;
					ht[VIN] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.VIN;
					ht[VEHICLE_NUMBER] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.VEHICLE_NUMBER;
					ht[VEHICLETYPE] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.VEHICLETYPE;
					ht[SERVICE_DESCRIPTION] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.SERVICE_DESCRIPTION;
					ht[TOTAL_EXPENSE] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.TOTAL_EXPENSE;
					ht[SERVICE_NOTES] = _VEHICLESERVICEWITHTOTALEXP.PropertyNames.SERVICE_NOTES;
				}

				return (string)ht[columnName];
			}

			/// <summary>
			/// Lazily filled map from column name to property name; stays null until ToPropertyName
			/// is first called.
			/// </summary>
			private static System.Collections.Hashtable ht;
		}
		
		/// <summary>
		/// Property name constants with the reverse lookup; it follows the same lazy build and
		/// null-on-unknown rule as ColumnNames.ToPropertyName.
		/// </summary>
		public  class PropertyNames
		{ 
			public const string SERVICEID = "SERVICEID";
			public const string COMPLETION_DATE = "COMPLETION_DATE";
			public const string ODOMETER_READING = "ODOMETER_READING";
			public const string MODEL_YEAR = "MODEL_YEAR";
			public const string MODEL = "MODEL";
			public const string MAKE = "MAKE";
			public const string VIN = "VIN";
			public const string VEHICLE_NUMBER = "VEHICLE_NUMBER";
			public const string VEHICLETYPE = "VEHICLETYPE";
			public const string SERVICE_DESCRIPTION = "SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "SERVICE_NOTES";

			/// <summary>
			/// Example: ToColumnName("TOTAL_EXPENSE") returns "TOTAL_EXPENSE", while
			/// ToColumnName("s_TOTAL_EXPENSE") returns null, because the string property names are
			/// not keys in this table.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[SERVICEID] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.SERVICEID;
					ht[COMPLETION_DATE] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.COMPLETION_DATE;
					ht[ODOMETER_READING] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.ODOMETER_READING;
					ht[MODEL_YEAR] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.MODEL_YEAR;
					ht[MODEL] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.MODEL;
					ht[MAKE] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.MAKE;
					ht[VIN] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.VIN;
					ht[VEHICLE_NUMBER] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.VEHICLE_NUMBER;
					ht[VEHICLETYPE] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.VEHICLETYPE;
					ht[SERVICE_DESCRIPTION] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.SERVICE_DESCRIPTION;
					ht[TOTAL_EXPENSE] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.TOTAL_EXPENSE;
					ht[SERVICE_NOTES] = _VEHICLESERVICEWITHTOTALEXP.ColumnNames.SERVICE_NOTES;
				}

				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the ColumnNames table, so each direction is built on its own first
			/// use.
			/// </summary>
			private static System.Collections.Hashtable ht;
		}

		/// <summary>
		/// Names of the s_ string properties, each the property name with an "s_" prefix; neither
		/// lookup method maps to or from these names.
		/// </summary>
		public class StringPropertyNames
		{ 
			public const string SERVICEID = "s_SERVICEID";
			public const string COMPLETION_DATE = "s_COMPLETION_DATE";
			public const string ODOMETER_READING = "s_ODOMETER_READING";
			public const string MODEL_YEAR = "s_MODEL_YEAR";
			public const string MODEL = "s_MODEL";
			public const string MAKE = "s_MAKE";
			public const string VIN = "s_VIN";
			public const string VEHICLE_NUMBER = "s_VEHICLE_NUMBER";
			public const string VEHICLETYPE = "s_VEHICLETYPE";
			public const string SERVICE_DESCRIPTION = "s_SERVICE_DESCRIPTION";
			public const string TOTAL_EXPENSE = "s_TOTAL_EXPENSE";
			public const string SERVICE_NOTES = "s_SERVICE_NOTES";
		}
	}
}
