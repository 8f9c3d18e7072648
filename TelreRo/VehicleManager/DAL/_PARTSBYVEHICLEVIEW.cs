/*
 * Maps the rows of the PARTSBYVEHICLEVIEW database view, read through the Firebird client, onto
 * fifteen column properties of a dOOdads entity. Each column can be reached four ways: a typed
 * property, a string property that turns NULL into an empty string and back, a where parameter,
 * and an aggregate parameter. Where and Aggregate build their clause objects lazily. Each
 * per-column property on those clauses creates a parameter, registers it on the entity's Query and
 * caches it, and LoadAll calls Load on that same Query. FlushData drops both clause objects, and
 * the ColumnNames and PropertyNames lookups translate between the two naming schemes.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using MyGeneration.dOOdads;

#endregion

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Encapsulates the 'PARTSBYVEHICLEVIEW' view
	/// </summary>

	public abstract class _PARTSBYVEHICLEVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// Both the query source and the mapping name are set to the view name, so reads through
		/// Query select from PARTSBYVEHICLEVIEW. Because the class is abstract, it can only be
		/// instantiated through a subclass.
		/// </summary>
		public _PARTSBYVEHICLEVIEW()
		{
			this.QuerySource = "PARTSBYVEHICLEVIEW";
			this.MappingName = "PARTSBYVEHICLEVIEW";
		}

		#region LoadAll Methods 

		/// <summary>
		/// Returns the result of Load on base.Query. That is the same Query object the Where and
		/// Aggregate clauses register their parameters on, so parameters added before this call are
		/// still attached to it.
		/// </summary>
		public bool LoadAll()
		{
			return base.Query.Load();
		}

		/// <summary>
		/// Nulls the cached Where and Aggregate clause objects before the base flush, so the next
		/// read of Where or Aggregate builds a new clause with an empty parameter cache instead of
		/// returning parameters cached for an earlier query. Unlike WhereClauseReset and
		/// AggregateClauseReset, this step does not itself call FlushWhereParameters or
		/// FlushAggregateParameters on Query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}

		#endregion LoadAll Methods
		
		#region Properties

		/// <summary>
		/// Each typed accessor passes its column name to the base getter and setter for the
		/// matching type; string columns use Getstring and Setstring. The s_ variants below check
		/// IsColumnNull before reading, which these accessors do not.
		/// </summary>
		public virtual System.String COMPANYNAME
		{
			get
			{
				return base.Getstring(ColumnNames.COMPANYNAME);
			}
			set
			{
				base.Setstring(ColumnNames.COMPANYNAME, value);
			}
		}

		public virtual System.String PARTNAME
		{
			get
			{
				return base.Getstring(ColumnNames.PARTNAME);
			}
			set
			{
				base.Setstring(ColumnNames.PARTNAME, value);
			}
		}

		public virtual System.String PARTNUMBER
		{
			get
			{
				return base.Getstring(ColumnNames.PARTNUMBER);
			}
			set
			{
				base.Setstring(ColumnNames.PARTNUMBER, value);
			}
		}

		/// <summary>
		/// PRICE is exposed as a System.Single through Getfloat and Setfloat, matching the Float
		/// type declared for it in Parameters; QUANTITY uses the same pair.
		/// </summary>
		public virtual System.Single PRICE
		{
			get
			{
				return base.Getfloat(ColumnNames.PRICE);
			}
			set
			{
				base.Setfloat(ColumnNames.PRICE, value);
			}
		}

		public virtual System.String MANUFACTURER
		{
			get
			{
				return base.Getstring(ColumnNames.MANUFACTURER);
			}
			set
			{
				base.Setstring(ColumnNames.MANUFACTURER, value);
			}
		}

		public virtual System.String PARTTYPE
		{
			get
			{
				return base.Getstring(ColumnNames.PARTTYPE);
			}
			set
			{
				base.Setstring(ColumnNames.PARTTYPE, value);
			}
		}

		public virtual System.String NOTES
		{
			get
			{
				return base.Getstring(ColumnNames.NOTES);
			}
			set
			{
				base.Setstring(ColumnNames.NOTES, value);
			}
		}

		public virtual System.Single QUANTITY
		{
			get
			{
				return base.Getfloat(ColumnNames.QUANTITY);
			}
			set
			{
				base.Setfloat(ColumnNames.QUANTITY, value);
			}
		}

		public virtual System.String MAKE
		{
			get
			{
				return base.Getstring(ColumnNames.MAKE);
			}
			set
			{
				base.Setstring(ColumnNames.MAKE, value);
			}
		}

		public virtual System.String MODEL
		{
			get
			{
				return base.Getstring(ColumnNames.MODEL);
			}
			set
			{
				base.Setstring(ColumnNames.MODEL, value);
			}
		}

		/// <summary>
		/// The int columns MODELYEAR, VEHICLEID and STATUS are read through Getint with an explicit
		/// System.Int32 cast and written through Setint, and their Parameters entries use
		/// FbDbType.Integer.
		/// </summary>
		public virtual System.Int32 MODELYEAR
		{
			get
			{
				return (System.Int32)base.Getint(ColumnNames.MODELYEAR);
			}
			set
			{
				base.Setint(ColumnNames.MODELYEAR, value);
			}
		}

		public virtual System.String COLOR
		{
			get
			{
				return base.Getstring(ColumnNames.COLOR);
			}
			set
			{
				base.Setstring(ColumnNames.COLOR, value);
			}
		}

		public virtual System.Int32 VEHICLEID
		{
			get
			{
				return (System.Int32)base.Getint(ColumnNames.VEHICLEID);
			}
			set
			{
				base.Setint(ColumnNames.VEHICLEID, value);
			}
		}

		public virtual System.Int32 STATUS
		{
			get
			{
				return (System.Int32)base.Getint(ColumnNames.STATUS);
			}
			set
			{
				base.Setint(ColumnNames.STATUS, value);
			}
		}

		public virtual System.String VEHICLEDESCRIPTION
		{
			get
			{
				return base.Getstring(ColumnNames.VEHICLEDESCRIPTION);
			}
			set
			{
				base.Setstring(ColumnNames.VEHICLEDESCRIPTION, value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// String view of COMPANYNAME. The getter returns string.Empty for a NULL column instead of
		/// calling the base reader, and the setter treats string.Empty as a request to store NULL.
		/// Every s_ property in this region follows this pattern, using the converter pair that
		/// matches its column type.
		/// </summary>
		public virtual System.String s_COMPANYNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COMPANYNAME) ? string.Empty : base.GetstringAsString(ColumnNames.COMPANYNAME);
			}
			set
			{
				// Only the exact empty string triggers SetColumnNull. A null value fails this
				// comparison and goes through the conversion branch like any other text.
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COMPANYNAME);
				else
					this.COMPANYNAME = base.SetstringAsString(ColumnNames.COMPANYNAME, value);
			}
		}
		
		public virtual System.String s_PARTNAME
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.PARTNAME);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTNAME);
				else
					this.PARTNAME = base.SetstringAsString(ColumnNames.PARTNAME, value);
			}
		}
		
		public virtual System.String s_PARTNUMBER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTNUMBER) ? string.Empty : base.GetstringAsString(ColumnNames.PARTNUMBER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTNUMBER);
				else
					this.PARTNUMBER = base.SetstringAsString(ColumnNames.PARTNUMBER, value);
			}
		}
		
		/// <summary>
		/// For the Float column PRICE, the getter formats the value through GetfloatAsString. The
		/// setter converts through SetfloatAsString and then assigns through the typed PRICE
		/// setter. Assigning "" sets PRICE to NULL, and reading it back then gives "" again.
		/// </summary>
		public virtual System.String s_PRICE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PRICE) ? string.Empty : base.GetfloatAsString(ColumnNames.PRICE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PRICE);
				else
					this.PRICE = base.SetfloatAsString(ColumnNames.PRICE, value);
			}
		}
		
		public virtual System.String s_MANUFACTURER
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MANUFACTURER) ? string.Empty : base.GetstringAsString(ColumnNames.MANUFACTURER);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MANUFACTURER);
				else
					this.MANUFACTURER = base.SetstringAsString(ColumnNames.MANUFACTURER, value);
			}
		}
		
		public virtual System.String s_PARTTYPE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.PARTTYPE) ? string.Empty : base.GetstringAsString(ColumnNames.PARTTYPE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.PARTTYPE);
				else
					this.PARTTYPE = base.SetstringAsString(ColumnNames.PARTTYPE, value);
			}
		}
		
		public virtual System.String s_NOTES
		{
			get
			{
				return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.NOTES);
				else
					this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value);
			}
		}
		
		public virtual System.String s_QUANTITY
		{
			get
			{
				return this.IsColumnNull(ColumnNames.QUANTITY) ? string.Empty : base.GetfloatAsString(ColumnNames.QUANTITY);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.QUANTITY);
				else
					this.QUANTITY = base.SetfloatAsString(ColumnNames.QUANTITY, value);
			}
		}
		
		public virtual System.String s_MAKE
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MAKE) ? string.Empty : base.GetstringAsString(ColumnNames.MAKE);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MAKE);
				else
					this.MAKE = base.SetstringAsString(ColumnNames.MAKE, value);
			}
		}
		
		public virtual System.String s_MODEL
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODEL) ? string.Empty : base.GetstringAsString(ColumnNames.MODEL);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODEL);
				else
					this.MODEL = base.SetstringAsString(ColumnNames.MODEL, value);
			}
		}
		
		/// <summary>
		/// MODELYEAR round-trips through the int converters. A NULL column reads as string.Empty,
		/// and assigning string.Empty writes NULL without passing the empty string to
		/// SetintAsString.
		/// </summary>
		public virtual System.String s_MODELYEAR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.MODELYEAR) ? string.Empty : base.GetintAsString(ColumnNames.MODELYEAR);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.MODELYEAR);
				else
					this.MODELYEAR = base.SetintAsString(ColumnNames.MODELYEAR, value);
			}
		}
		
		public virtual System.String s_COLOR
		{
			get
			{
				return this.IsColumnNull(ColumnNames.COLOR) ? string.Empty : base.GetstringAsString(ColumnNames.COLOR);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.COLOR);
				else
					this.COLOR = base.SetstringAsString(ColumnNames.COLOR, value);
			}
		}
		
		public virtual System.String s_VEHICLEID
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLEID) ? string.Empty : base.GetintAsString(ColumnNames.VEHICLEID);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEID);
				else
					this.VEHICLEID = base.SetintAsString(ColumnNames.VEHICLEID, value);
			}
		}
		
		public virtual System.String s_STATUS
		{
			get
			{
				return this.IsColumnNull(ColumnNames.STATUS) ? string.Empty : base.GetintAsString(ColumnNames.STATUS);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.STATUS);
				else
					this.STATUS = base.SetintAsString(ColumnNames.STATUS, value);
			}
		}
		
		public virtual System.String s_VEHICLEDESCRIPTION
		{
			get
			{
				return this.IsColumnNull(ColumnNames.VEHICLEDESCRIPTION) ? string.Empty : base.GetstringAsString(ColumnNames.VEHICLEDESCRIPTION);
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(ColumnNames.VEHICLEDESCRIPTION);
				else
					this.VEHICLEDESCRIPTION = base.SetstringAsString(ColumnNames.VEHICLEDESCRIPTION, value);
			}
		}
		

		#endregion
		
		#region Where Clause
	    /// <summary>
	    /// Builds the where filter for the entity's Query. Each column property creates one
	    /// WhereParameter through TearOff on first read and caches it in a private field. Repeated
	    /// reads of Where.MAKE within one query therefore reuse that parameter instead of adding a
	    /// second MAKE condition.
	    /// </summary>
	    public class WhereClause
	    {
            public WhereClause(BusinessEntity entity)
            {
				this._entity = entity;
            }
			
			/// <summary>
			/// Created lazily and never cleared, not even by WhereClauseReset. Keeping it across
			/// resets changes nothing, because the tear-off holds only a reference back to this
			/// clause.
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
			/// Hands out fresh where parameters with no caching. Each getter builds a
			/// WhereParameter from the column name and a new FbParameter, adds it to the owning
			/// entity's Query and returns it. Reading TearOff.MODELYEAR twice therefore puts two
			/// MODELYEAR conditions on the query, which lets a caller place two conditions on one
			/// column.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
				public WhereParameter COMPANYNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.COMPANYNAME, Parameters.COMPANYNAME);
						// Registration happens inside the getter, so even reading the property
						// just to inspect it adds a condition to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PARTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PARTNAME, Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PARTNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PARTNUMBER, Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PRICE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PRICE, Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MANUFACTURER
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MANUFACTURER, Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter PARTTYPE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.PARTTYPE, Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.QUANTITY, Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MAKE
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODEL
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter MODELYEAR
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.MODELYEAR, Parameters.MODELYEAR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter COLOR
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.COLOR, Parameters.COLOR);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLEID
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter STATUS
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.STATUS, Parameters.STATUS);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			
				public WhereParameter VEHICLEDESCRIPTION
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.VEHICLEDESCRIPTION, Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back reference used only to reach the owning clause's _entity and its Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached form of TearOff.COMPANYNAME. The first read creates and registers the
			/// parameter, and later reads return the same object until WhereClauseReset clears the
			/// field. Changes made through later reads therefore act on the one registered
			/// condition.
			/// </summary>
			public WhereParameter COMPANYNAME
			{
				get 
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}
					
					return _COMPANYNAME_W;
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
			
			public WhereParameter COLOR
			{
				get 
				{
					if(_COLOR_W == null)
					{
						_COLOR_W = TearOff.COLOR;
					}
					
					return _COLOR_W;
				}
			}
			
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
			
			public WhereParameter STATUS
			{
				get 
				{
					if(_STATUS_W == null)
					{
						_STATUS_W = TearOff.STATUS;
					}
					
					return _STATUS_W;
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
			
			/// <summary>
			/// Shared tear-off that every cached property below uses to create its parameter on
			/// first read.
			/// </summary>
			private WhereClause.TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// One cache slot per column, null until that column's property is first read; null is
			/// the signal to create and register a new parameter.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _COMPANYNAME_W = null;
			private MyGeneration.dOOdads.WhereParameter _PARTNAME_W = null;
			private MyGeneration.dOOdads.WhereParameter _PARTNUMBER_W = null;
			private MyGeneration.dOOdads.WhereParameter _PRICE_W = null;
			private MyGeneration.dOOdads.WhereParameter _MANUFACTURER_W = null;
			private MyGeneration.dOOdads.WhereParameter _PARTTYPE_W = null;
			private MyGeneration.dOOdads.WhereParameter _NOTES_W = null;
			private MyGeneration.dOOdads.WhereParameter _QUANTITY_W = null;
			private MyGeneration.dOOdads.WhereParameter _MAKE_W = null;
			private MyGeneration.dOOdads.WhereParameter _MODEL_W = null;
			private MyGeneration.dOOdads.WhereParameter _MODELYEAR_W = null;
			private MyGeneration.dOOdads.WhereParameter _COLOR_W = null;
			private MyGeneration.dOOdads.WhereParameter _VEHICLEID_W = null;
			private MyGeneration.dOOdads.WhereParameter _STATUS_W = null;
			private MyGeneration.dOOdads.WhereParameter _VEHICLEDESCRIPTION_W = null;

			/// <summary>
			/// Clears every cached where parameter and then flushes the where parameters from
			/// Query. Both steps belong together: clearing only the fields would leave the old
			/// conditions registered on the query, and flushing only the query would leave the
			/// properties returning the parameters from before the flush.
			/// </summary>
			public void WhereClauseReset()
			{
				_COMPANYNAME_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_MAKE_W = null;
				_MODEL_W = null;
				_MODELYEAR_W = null;
				_COLOR_W = null;
				_VEHICLEID_W = null;
				_STATUS_W = null;
				_VEHICLEDESCRIPTION_W = null;
				// Done after the fields are nulled, so the next read of any column property both
				// creates and registers a new parameter.
				this._entity.Query.FlushWhereParameters();
			}
			
				/// <summary>
				/// The entity whose Query receives every parameter. The Where property passes the
				/// owning entity itself, and the tear-off reaches it through its _clause reference.
				/// </summary>
				private BusinessEntity _entity;
			}
		
		/// <summary>
		/// Created on first read and kept until FlushData nulls the field, so all where conditions
		/// for one query go through the same clause and share its cache.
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
		/// Null until Where is first read, and null again after FlushData.
		/// </summary>
		private WhereClause _whereClause = null;	
		#endregion
		
		#region Aggregate Clause
	    /// <summary>
	    /// Mirror of WhereClause for aggregates. Each column property creates an AggregateParameter
	    /// through TearOff on first read, registers it with AddAggregateParameter on the entity's
	    /// Query, and caches it in a private field.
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
			/// Like the where tear-off, every getter here builds and registers a new
			/// AggregateParameter on each read. Reading TearOff.PRICE twice adds two PRICE
			/// aggregates, so two different aggregates can be requested on one column.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
				public AggregateParameter COMPANYNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.COMPANYNAME, Parameters.COMPANYNAME);
						// Adding to Query is a side effect of the getter itself, not of any later
						// setting on the returned parameter.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PARTNAME, Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PARTNUMBER, Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PRICE, Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MANUFACTURER, Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.PARTTYPE, Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.NOTES, Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.QUANTITY, Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MAKE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MAKE, Parameters.MAKE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODEL
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MODEL, Parameters.MODEL);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter MODELYEAR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.MODELYEAR, Parameters.MODELYEAR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter COLOR
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.COLOR, Parameters.COLOR);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLEID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLEID, Parameters.VEHICLEID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter STATUS
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.STATUS, Parameters.STATUS);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			
				public AggregateParameter VEHICLEDESCRIPTION
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.VEHICLEDESCRIPTION, Parameters.VEHICLEDESCRIPTION);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				/// <summary>
				/// Back reference used only to reach the owning clause's _entity.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached aggregate for COMPANYNAME. Its field keeps the _W suffix used by the where
			/// clause and stays set until AggregateClauseReset nulls it.
			/// </summary>
			public AggregateParameter COMPANYNAME
			{
				get 
				{
					if(_COMPANYNAME_W == null)
					{
						_COMPANYNAME_W = TearOff.COMPANYNAME;
					}
					
					return _COMPANYNAME_W;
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
			
			public AggregateParameter COLOR
			{
				get 
				{
					if(_COLOR_W == null)
					{
						_COLOR_W = TearOff.COLOR;
					}
					
					return _COLOR_W;
				}
			}
			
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
			
			public AggregateParameter STATUS
			{
				get 
				{
					if(_STATUS_W == null)
					{
						_STATUS_W = TearOff.STATUS;
					}
					
					return _STATUS_W;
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
			
			private AggregateClause.TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Cache slots for the aggregate parameters, one per column, each null until its
			/// property is first read.
			/// </summary>
			private MyGeneration.dOOdads.AggregateParameter _COMPANYNAME_W = null;
			private MyGeneration.dOOdads.AggregateParameter _PARTNAME_W = null;
			private MyGeneration.dOOdads.AggregateParameter _PARTNUMBER_W = null;
			private MyGeneration.dOOdads.AggregateParameter _PRICE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _MANUFACTURER_W = null;
			private MyGeneration.dOOdads.AggregateParameter _PARTTYPE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _NOTES_W = null;
			private MyGeneration.dOOdads.AggregateParameter _QUANTITY_W = null;
			private MyGeneration.dOOdads.AggregateParameter _MAKE_W = null;
			private MyGeneration.dOOdads.AggregateParameter _MODEL_W = null;
			private MyGeneration.dOOdads.AggregateParameter _MODELYEAR_W = null;
			private MyGeneration.dOOdads.AggregateParameter _COLOR_W = null;
			private MyGeneration.dOOdads.AggregateParameter _VEHICLEID_W = null;
			private MyGeneration.dOOdads.AggregateParameter _STATUS_W = null;
			private MyGeneration.dOOdads.AggregateParameter _VEHICLEDESCRIPTION_W = null;

			/// <summary>
			/// Resets in the same two steps as WhereClauseReset. It nulls every cached aggregate so
			/// the next read creates and registers a new one, then flushes the aggregate parameters
			/// from Query.
			/// </summary>
			public void AggregateClauseReset()
			{
				_COMPANYNAME_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_MAKE_W = null;
				_MODEL_W = null;
				_MODELYEAR_W = null;
				_COLOR_W = null;
				_VEHICLEID_W = null;
				_STATUS_W = null;
				_VEHICLEDESCRIPTION_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
				private BusinessEntity _entity;
			}
		
		/// <summary>
		/// Built on first read with this entity as owner, and discarded by FlushData.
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
		
		private AggregateClause _aggregateClause = null;	
		#endregion

		#region Parameters

		/// <summary>
		/// Supplies the Firebird parameter for each column. Every getter builds a new FbParameter
		/// on each call, so no parameter object is shared between where and aggregate entries or
		/// between queries.
		/// </summary>
		protected class Parameters 
		{
			public static FbParameter COMPANYNAME
			{
				get
				{
					// The third argument is the size: 50 characters for COMPANYNAME, against 255
					// for PARTNAME, 1024 for NOTES and 118 for VEHICLEDESCRIPTION below.
					return new FbParameter("@COMPANYNAME", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter PARTNAME
			{
				get
				{
					return new FbParameter("@PARTNAME", FbDbType.VarChar, 255);
				}
			}
			
			public static FbParameter PARTNUMBER
			{
				get
				{
					return new FbParameter("@PARTNUMBER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PRICE
			{
				get
				{
					// The Float and Integer parameters pass a size of 0; only the VarChar entries
					// here carry a nonzero length.
					return new FbParameter("@PRICE", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MANUFACTURER
			{
				get
				{
					return new FbParameter("@MANUFACTURER", FbDbType.VarChar, 100);
				}
			}
			
			public static FbParameter PARTTYPE
			{
				get
				{
					return new FbParameter("@PARTTYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
			
			public static FbParameter QUANTITY
			{
				get
				{
					return new FbParameter("@QUANTITY", FbDbType.Float, 0);
				}
			}
			
			public static FbParameter MAKE
			{
				get
				{
					return new FbParameter("@MAKE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MODEL
			{
				get
				{
					return new FbParameter("@MODEL", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter MODELYEAR
			{
				get
				{
					return new FbParameter("@MODELYEAR", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter COLOR
			{
				get
				{
					return new FbParameter("@COLOR", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter VEHICLEID
			{
				get
				{
					return new FbParameter("@VEHICLEID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter STATUS
			{
				get
				{
					return new FbParameter("@STATUS", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter VEHICLEDESCRIPTION
			{
				get
				{
					return new FbParameter("@VEHICLEDESCRIPTION", FbDbType.VarChar, 118);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names for the view, used as keys by every typed, string, where and
		/// aggregate accessor above.
		/// </summary>
		public class ColumnNames
		{
            public const string COMPANYNAME = "COMPANYNAME";
            public const string PARTNAME = "PARTNAME";
            public const string PARTNUMBER = "PARTNUMBER";
            public const string PRICE = "PRICE";
            public const string MANUFACTURER = "MANUFACTURER";
            public const string PARTTYPE = "PARTTYPE";
            public const string NOTES = "NOTES";
            public const string QUANTITY = "QUANTITY";
            public const string MAKE = "MAKE";
            public const string MODEL = "MODEL";
            public const string MODELYEAR = "MODELYEAR";
            public const string COLOR = "COLOR";
            public const string VEHICLEID = "VEHICLEID";
            public const string STATUS = "STATUS";
            public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";

			/// <summary>
			/// Translates a column name to its property name through a Hashtable that is built on
			/// the first call and kept in a static field. Every column maps to an identical
			/// property name, so ToPropertyName("PRICE") returns "PRICE".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled only once; after that this check is skipped and lookups go
				// straight to the stored entries.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[COMPANYNAME] = _PARTSBYVEHICLEVIEW.PropertyNames.COMPANYNAME;
					ht[PARTNAME] = _PARTSBYVEHICLEVIEW.PropertyNames.PARTNAME;
					ht[PARTNUMBER] = _PARTSBYVEHICLEVIEW.PropertyNames.PARTNUMBER;
					ht[PRICE] = _PARTSBYVEHICLEVIEW.PropertyNames.PRICE;
					ht[MANUFACTURER] = _PARTSBYVEHICLEVIEW.PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = _PARTSBYVEHICLEVIEW.PropertyNames.PARTTYPE;
					ht[NOTES] = _PARTSBYVEHICLEVIEW.PropertyNames.NOTES;
					ht[QUANTITY] = _PARTSBYVEHICLEVIEW.PropertyNames.QUANTITY;
					ht[MAKE] = _PARTSBYVEHICLEVIEW.PropertyNames.MAKE;
					ht[MODEL] = _PARTSBYVEHICLEVIEW.PropertyNames.MODEL;
					ht[MODELYEAR] = _PARTSBYVEHICLEVIEW.PropertyNames.MODELYEAR;
					ht[COLOR] = _PARTSBYVEHICLEVIEW.PropertyNames.COLOR;
					ht[VEHICLEID] = _PARTSBYVEHICLEVIEW.PropertyNames.VEHICLEID;
					ht[STATUS] = _PARTSBYVEHICLEVIEW.PropertyNames.STATUS;
					ht[VEHICLEDESCRIPTION] = _PARTSBYVEHICLEVIEW.PropertyNames.VEHICLEDESCRIPTION;

				}
				// A name that is not a key yields null from the Hashtable indexer, and the cast
				// passes that null through. Keys compare case-sensitively, so "price" also returns
				// null.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table is shared by all instances and subclasses; it is separate from
			/// the table held by PropertyNames.
			/// </summary>
			static private Hashtable ht = null; 			 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Property names for the typed accessors; each value equals the matching ColumnNames
		/// value.
		/// </summary>
		public class PropertyNames
		{
            public const string COMPANYNAME = "COMPANYNAME";
            public const string PARTNAME = "PARTNAME";
            public const string PARTNUMBER = "PARTNUMBER";
            public const string PRICE = "PRICE";
            public const string MANUFACTURER = "MANUFACTURER";
            public const string PARTTYPE = "PARTTYPE";
            public const string NOTES = "NOTES";
            public const string QUANTITY = "QUANTITY";
            public const string MAKE = "MAKE";
            public const string MODEL = "MODEL";
            public const string MODELYEAR = "MODELYEAR";
            public const string COLOR = "COLOR";
            public const string VEHICLEID = "VEHICLEID";
            public const string STATUS = "STATUS";
            public const string VEHICLEDESCRIPTION = "VEHICLEDESCRIPTION";

			/// <summary>
			/// Inverse of ToPropertyName, built lazily in the same way. Because the two naming
			/// schemes agree, ToColumnName("MODELYEAR") returns "MODELYEAR", and an unknown name
			/// returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[COMPANYNAME] = _PARTSBYVEHICLEVIEW.ColumnNames.COMPANYNAME;
					ht[PARTNAME] = _PARTSBYVEHICLEVIEW.ColumnNames.PARTNAME;
					ht[PARTNUMBER] = _PARTSBYVEHICLEVIEW.ColumnNames.PARTNUMBER;
					ht[PRICE] = _PARTSBYVEHICLEVIEW.ColumnNames.PRICE;
					ht[MANUFACTURER] = _PARTSBYVEHICLEVIEW.ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = _PARTSBYVEHICLEVIEW.ColumnNames.PARTTYPE;
					ht[NOTES] = _PARTSBYVEHICLEVIEW.ColumnNames.NOTES;
					ht[QUANTITY] = _PARTSBYVEHICLEVIEW.ColumnNames.QUANTITY;
					ht[MAKE] = _PARTSBYVEHICLEVIEW.ColumnNames.MAKE;
					ht[MODEL] = _PARTSBYVEHICLEVIEW.ColumnNames.MODEL;
					ht[MODELYEAR] = _PARTSBYVEHICLEVIEW.ColumnNames.MODELYEAR;
					ht[COLOR] = _PARTSBYVEHICLEVIEW.ColumnNames.COLOR;
					ht[VEHICLEID] = _PARTSBYVEHICLEVIEW.ColumnNames.VEHICLEID;
					ht[STATUS] = _PARTSBYVEHICLEVIEW.ColumnNames.STATUS;
					ht[VEHICLEDESCRIPTION] = _PARTSBYVEHICLEVIEW.ColumnNames.VEHICLEDESCRIPTION;

				}
				return (string)ht[propertyName];
			}

			static private Hashtable ht = null; 			 
		}
		#endregion

        #region StringPropertyNames
        
		/// <summary>
		/// Names of the s_ string accessors, each formed by putting s_ before the column's property
		/// name, so StringPropertyNames.PRICE is "s_PRICE".
		/// </summary>
		public class StringPropertyNames
		{
            public const string COMPANYNAME = "s_COMPANYNAME";
            public const string PARTNAME = "s_PARTNAME";
            public const string PARTNUMBER = "s_PARTNUMBER";
            public const string PRICE = "s_PRICE";
            public const string MANUFACTURER = "s_MANUFACTURER";
            public const string PARTTYPE = "s_PARTTYPE";
            public const string NOTES = "s_NOTES";
            public const string QUANTITY = "s_QUANTITY";
            public const string MAKE = "s_MAKE";
            public const string MODEL = "s_MODEL";
            public const string MODELYEAR = "s_MODELYEAR";
            public const string COLOR = "s_COLOR";
            public const string VEHICLEID = "s_VEHICLEID";
            public const string STATUS = "s_STATUS";
            public const string VEHICLEDESCRIPTION = "s_VEHICLEDESCRIPTION";
		}
		#endregion
		
		#region Commands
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
		#endregion
	}
}
