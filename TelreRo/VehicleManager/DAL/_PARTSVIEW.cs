/*
 * Maps rows of the PARTSVIEW source onto an entity built on the dOOdads Firebird base class, which
 * supplies no insert, update or delete commands. Typed properties read and write column values by
 * column name, and the s_ properties convert the same values to and from strings, with the empty
 * string standing for NULL. Filters and aggregates are built through the lazily created Where and
 * Aggregate clauses, whose properties push parameters into the base Query before LoadAll or
 * another load runs. Each parameter carries its own FbParameter from the Parameters factory, and
 * FlushData drops both clauses so later filters start from new objects.
 */
using System;
using	System.Collections;
using	System.Data;
using FirebirdSql.Data.FirebirdClient;
using	MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _PARTSVIEW : FirebirdSqlEntity
	{
		/// <summary>
		/// Returns null, so this entity supplies no insert command for the view.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, so no update command is supplied; changed values have no command here to
		/// be written back through.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			return null;
		}
		
		/// <summary>
		/// Returns null, so no delete command is supplied for the view.
		/// </summary>
		protected override IDbCommand GetDeleteCommand() 
		{
			return null;
		}

		/// <summary>
		/// Queries are run against PARTSVIEW, and rows are mapped under the same name, so both
		/// settings must change together if the source is renamed.
		/// </summary>
		public _PARTSVIEW()
		{
			QuerySource = "PARTSVIEW";
			MappingName = "PARTSVIEW";
		}	

		//=================================================================
		//  	Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// Runs the base query with whatever where and aggregate parameters have already been
			// added through Where or Aggregate, so LoadAll returns every row only when none were
			// added.
			return base.Query.Load();
		}
		
		
		/// <summary>
		/// Drops the cached clause objects before the base flush, so the next read of Where or
		/// Aggregate builds a new clause with empty caches instead of handing back parameters from
		/// the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}
		
		#region WhereParameter TearOff's
		
		/// <summary>
		/// Gathers filter conditions for one entity, and each column property adds its
		/// WhereParameter to that entity's Query as a side effect of being read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
						
			/// <summary>
			/// Created on first read and then kept for the life of the clause; the tear-off holds
			/// no caches of its own, so sharing one instance costs nothing.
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
			/// Unlike the cached properties of WhereClause, every read of a property here builds
			/// and registers a new condition, so the same column can be filtered more than once, as
			/// with a lower and an upper bound on PRICE.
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
						// The column name gives the condition its target, and a new FbParameter
						// from the factory gives it its own Firebird type and size, so two
						// conditions never share one parameter object.
						WhereParameter where = new WhereParameter("PARTID", _PARTSVIEW.Parameters.PARTID);
						// Adding happens inside the getter, so simply reading TearOff.PARTID, even
						// only to inspect it, adds a condition to the query.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTNAME
				{
					get
					{
						WhereParameter where = new WhereParameter("PARTNAME", _PARTSVIEW.Parameters.PARTNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("PARTNUMBER", _PARTSVIEW.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Reads the combined name and number column as a single string of up to 358
				/// characters.
				/// </summary>
				public WhereParameter PARTNAMEANDNUMBER
				{
					get
					{
						WhereParameter where = new WhereParameter("PARTNAMEANDNUMBER", _PARTSVIEW.Parameters.PARTNAMEANDNUMBER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// PRICE is a Float parameter, so values compared through this condition take the
				/// single-precision type used by the PRICE property.
				/// </summary>
				public WhereParameter PRICE
				{
					get
					{
						WhereParameter where = new WhereParameter("PRICE", _PARTSVIEW.Parameters.PRICE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter MANUFACTURER
				{
					get
					{
						WhereParameter where = new WhereParameter("MANUFACTURER", _PARTSVIEW.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter PARTTYPE
				{
					get
					{
						WhereParameter where = new WhereParameter("PARTTYPE", _PARTSVIEW.Parameters.PARTTYPE);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter where = new WhereParameter("NOTES", _PARTSVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter QUANTITY
				{
					get
					{
						WhereParameter where = new WhereParameter("QUANTITY", _PARTSVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VENDORNAME
				{
					get
					{
						WhereParameter where = new WhereParameter("VENDORNAME", _PARTSVIEW.Parameters.VENDORNAME);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter VENDORID
				{
					get
					{
						WhereParameter where = new WhereParameter("VENDORID", _PARTSVIEW.Parameters.VENDORID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Gives access back to the clause's entity, whose Query receives each new
				/// parameter.
				/// </summary>
				private _PARTSVIEW.WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read creates and registers the condition through the tear-off, and later
			/// reads return that same object, so Where.PARTID used twice adds only one condition to
			/// the query.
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
			
			public WhereParameter PARTNAMEANDNUMBER
			{
				get 
				{  
					if(_PARTNAMEANDNUMBER_W == null)
					{
						_PARTNAMEANDNUMBER_W = TearOff.PARTNAMEANDNUMBER;
					}
					
					return _PARTNAMEANDNUMBER_W;
				}
			}
			
			/// <summary>
			/// Caches a single PRICE condition; for a second condition on the same column, such as
			/// a range, read TearOff.PRICE instead.
			/// </summary>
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
			
			public WhereParameter VENDORNAME
			{
				get 
				{  
					if(_VENDORNAME_W == null)
					{
						_VENDORNAME_W = TearOff.VENDORNAME;
					}
					
					return _VENDORNAME_W;
				}
			}
			
			public WhereParameter VENDORID
			{
				get 
				{  
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					
					return _VENDORID_W;
				}
			}
			
			/// <summary>
			/// Both steps are needed: clearing the caches alone would leave the old conditions in
			/// the query, while flushing the query alone would leave the cached properties
			/// returning parameters that are no longer part of it.
			/// </summary>
			public void WhereClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PARTNAMEANDNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDORNAME_W = null;
				_VENDORID_W = null;
				this._entity.Query.FlushWhereParameters();
			}
				
			/// <summary>
			/// Typed as BusinessEntity rather than _PARTSVIEW, so the clause only touches members
			/// of its Query.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
			
			/// <summary>
			/// Null means no condition for this column has been created since construction or the
			/// last WhereClauseReset.
			/// </summary>
			WhereParameter _PARTID_W = null;
			WhereParameter _PARTNAME_W = null;
			WhereParameter _PARTNUMBER_W = null;
			WhereParameter _PARTNAMEANDNUMBER_W = null;
			WhereParameter _PRICE_W = null;
			WhereParameter _MANUFACTURER_W = null;
			WhereParameter _PARTTYPE_W = null;
			WhereParameter _NOTES_W = null;
			WhereParameter _QUANTITY_W = null;
			WhereParameter _VENDORNAME_W = null;
			WhereParameter _VENDORID_W = null;
		}
		
		/// <summary>
		/// Built on first read and kept until FlushData clears it, so conditions set through one
		/// clause stay on the entity across reads of Where.
		/// </summary>
		public _PARTSVIEW.WhereClause Where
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
		/// Cleared by FlushData; when null, the next read of Where creates a new clause.
		/// </summary>
		private WhereClause _whereClause = null;	
		#endregion
	

		#region AggregateParameter TearOff's
		
		/// <summary>
		/// Builds aggregate parameters in the same way as WhereClause, but each one is added to the
		/// Query's aggregate list instead of its filter list.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
						
			/// <summary>
			/// Created once per clause and reused, and each read of one of its properties registers
			/// a new aggregate.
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
			/// Every property read creates and registers a new AggregateParameter, so one column
			/// can be aggregated more than once, for example with two different functions.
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
						// Same pattern as the where tear-off: a new FbParameter per aggregate,
						// then registration on the entity's Query inside the getter.
						AggregateParameter aggregate = new AggregateParameter("PARTID", _PARTSVIEW.Parameters.PARTID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PARTNAME", _PARTSVIEW.Parameters.PARTNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PARTNUMBER", _PARTSVIEW.Parameters.PARTNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTNAMEANDNUMBER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PARTNAMEANDNUMBER", _PARTSVIEW.Parameters.PARTNAMEANDNUMBER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PRICE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PRICE", _PARTSVIEW.Parameters.PRICE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter MANUFACTURER
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("MANUFACTURER", _PARTSVIEW.Parameters.MANUFACTURER);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter PARTTYPE
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("PARTTYPE", _PARTSVIEW.Parameters.PARTTYPE);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("NOTES", _PARTSVIEW.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter QUANTITY
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("QUANTITY", _PARTSVIEW.Parameters.QUANTITY);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VENDORNAME
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VENDORNAME", _PARTSVIEW.Parameters.VENDORNAME);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter VENDORID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("VENDORID", _PARTSVIEW.Parameters.VENDORID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private _PARTSVIEW.AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Returns the aggregate created on first read, so Aggregate.PARTID read repeatedly
			/// registers a single aggregate for the column.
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
			
			public AggregateParameter PARTNAMEANDNUMBER
			{
				get 
				{  
					if(_PARTNAMEANDNUMBER_W == null)
					{
						_PARTNAMEANDNUMBER_W = TearOff.PARTNAMEANDNUMBER;
					}
					
					return _PARTNAMEANDNUMBER_W;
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
			
			public AggregateParameter VENDORNAME
			{
				get 
				{  
					if(_VENDORNAME_W == null)
					{
						_VENDORNAME_W = TearOff.VENDORNAME;
					}
					
					return _VENDORNAME_W;
				}
			}
			
			public AggregateParameter VENDORID
			{
				get 
				{  
					if(_VENDORID_W == null)
					{
						_VENDORID_W = TearOff.VENDORID;
					}
					
					return _VENDORID_W;
				}
			}
			
			/// <summary>
			/// Clears the cached aggregates and removes them from the query together, so the next
			/// read of a property registers a new one that the query will use.
			/// </summary>
			public void AggregateClauseReset()
			{
				_PARTID_W = null;
				_PARTNAME_W = null;
				_PARTNUMBER_W = null;
				_PARTNAMEANDNUMBER_W = null;
				_PRICE_W = null;
				_MANUFACTURER_W = null;
				_PARTTYPE_W = null;
				_NOTES_W = null;
				_QUANTITY_W = null;
				_VENDORNAME_W = null;
				_VENDORID_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
				
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
			
			/// <summary>
			/// Named with the same suffix as the where caches but holds AggregateParameter objects;
			/// null means none yet for that column.
			/// </summary>
			AggregateParameter _PARTID_W = null;
			AggregateParameter _PARTNAME_W = null;
			AggregateParameter _PARTNUMBER_W = null;
			AggregateParameter _PARTNAMEANDNUMBER_W = null;
			AggregateParameter _PRICE_W = null;
			AggregateParameter _MANUFACTURER_W = null;
			AggregateParameter _PARTTYPE_W = null;
			AggregateParameter _NOTES_W = null;
			AggregateParameter _QUANTITY_W = null;
			AggregateParameter _VENDORNAME_W = null;
			AggregateParameter _VENDORID_W = null;
		}
		
		/// <summary>
		/// Lazily created and kept until FlushData clears it, in the same way as Where.
		/// </summary>
		public _PARTSVIEW.AggregateClause Aggregate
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
		
		/// <summary>
		/// Reads and writes the row value by column name through the base accessors; the s_PARTID
		/// property is the route that handles NULL explicitly.
		/// </summary>
		public virtual Int32 PARTID
		{
			get
			{
				return base.Getint("PARTID");
			}
			
			set
			{
				base.Setint("PARTID", value);
			}
		}
		
		public virtual System.String PARTNAME
		{
			get
			{
				return base.Getstring("PARTNAME");
			}
			
			set
			{
				base.Setstring("PARTNAME", value);
			}
		}
		
		public virtual System.String PARTNUMBER
		{
			get
			{
				return base.Getstring("PARTNUMBER");
			}
			
			set
			{
				base.Setstring("PARTNUMBER", value);
			}
		}
		
		public virtual System.String PARTNAMEANDNUMBER
		{
			get
			{
				return base.Getstring("PARTNAMEANDNUMBER");
			}
			
			set
			{
				base.Setstring("PARTNAMEANDNUMBER", value);
			}
		}
		
		/// <summary>
		/// PRICE is held as System.Single, in line with the Float parameter type used to filter it.
		/// </summary>
		public virtual System.Single PRICE
		{
			get
			{
				return base.Getfloat("PRICE");
			}
			
			set
			{
				base.Setfloat("PRICE", value);
			}
		}
		
		public virtual System.String MANUFACTURER
		{
			get
			{
				return base.Getstring("MANUFACTURER");
			}
			
			set
			{
				base.Setstring("MANUFACTURER", value);
			}
		}
		
		public virtual System.String PARTTYPE
		{
			get
			{
				return base.Getstring("PARTTYPE");
			}
			
			set
			{
				base.Setstring("PARTTYPE", value);
			}
		}
		
		public virtual System.String NOTES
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
		/// QUANTITY is a Single rather than an integer, so fractional quantities such as 2.5 can be
		/// stored.
		/// </summary>
		public virtual System.Single QUANTITY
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
		
		public virtual System.String VENDORNAME
		{
			get
			{
				return base.Getstring("VENDORNAME");
			}
			
			set
			{
				base.Setstring("VENDORNAME", value);
			}
		}
		
		public virtual Int32 VENDORID
		{
			get
			{
				return base.Getint("VENDORID");
			}
			
			set
			{
				base.Setint("VENDORID", value);
			}
		}
		
		/// <summary>
		/// The getter checks for NULL first, so a NULL PARTID reads as the empty string and a
		/// stored 42 reads as its string form through GetintAsString.
		/// </summary>
		public virtual string s_PARTID
		{
			get
			{
				return this.IsColumnNull("PARTID") ? string.Empty : base.GetintAsString("PARTID");
			}
			
			set
			{
				// Only the exact empty string sets the column to NULL; a null value is not equal
				// to string.Empty and so takes the parsing path.
				if(string.Empty == value) 
					this.SetColumnNull("PARTID"); 
				else 
					this.PARTID = base.SetintAsString("PARTID", value);
			}
		}
		
		/// <summary>
		/// For text columns the empty string still means NULL, so setting s_PARTNAME to "" stores
		/// NULL rather than empty text, and a NULL column reads back as "".
		/// </summary>
		public virtual string s_PARTNAME
		{
			get
			{
				return this.IsColumnNull("PARTNAME") ? string.Empty : base.GetstringAsString("PARTNAME");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("PARTNAME"); 
				else 
					this.PARTNAME = base.SetstringAsString("PARTNAME", value);
			}
		}
		
		public virtual string s_PARTNUMBER
		{
			get
			{
				return this.IsColumnNull("PARTNUMBER") ? string.Empty : base.GetstringAsString("PARTNUMBER");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("PARTNUMBER"); 
				else 
					this.PARTNUMBER = base.SetstringAsString("PARTNUMBER", value);
			}
		}
		
		public virtual string s_PARTNAMEANDNUMBER
		{
			get
			{
				return this.IsColumnNull("PARTNAMEANDNUMBER") ? string.Empty : base.GetstringAsString("PARTNAMEANDNUMBER");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("PARTNAMEANDNUMBER"); 
				else 
					this.PARTNAMEANDNUMBER = base.SetstringAsString("PARTNAMEANDNUMBER", value);
			}
		}
		
		/// <summary>
		/// The pair round-trips PRICE through text: s_PRICE = "" makes the column NULL and the
		/// getter then returns "", while any other text is converted by SetfloatAsString before it
		/// is assigned.
		/// </summary>
		public virtual string s_PRICE
		{
			get
			{
				return this.IsColumnNull("PRICE") ? string.Empty : base.GetfloatAsString("PRICE");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("PRICE"); 
				else 
					this.PRICE = base.SetfloatAsString("PRICE", value);
			}
		}
		
		public virtual string s_MANUFACTURER
		{
			get
			{
				return this.IsColumnNull("MANUFACTURER") ? string.Empty : base.GetstringAsString("MANUFACTURER");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("MANUFACTURER"); 
				else 
					this.MANUFACTURER = base.SetstringAsString("MANUFACTURER", value);
			}
		}
		
		public virtual string s_PARTTYPE
		{
			get
			{
				return this.IsColumnNull("PARTTYPE") ? string.Empty : base.GetstringAsString("PARTTYPE");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("PARTTYPE"); 
				else 
					this.PARTTYPE = base.SetstringAsString("PARTTYPE", value);
			}
		}
		
		public virtual string s_NOTES
		{
			get
			{
				return this.IsColumnNull("NOTES") ? string.Empty : base.GetstringAsString("NOTES");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("NOTES"); 
				else 
					this.NOTES = base.SetstringAsString("NOTES", value);
			}
		}
		
		public virtual string s_QUANTITY
		{
			get
			{
				return this.IsColumnNull("QUANTITY") ? string.Empty : base.GetfloatAsString("QUANTITY");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("QUANTITY"); 
				else 
					this.QUANTITY = base.SetfloatAsString("QUANTITY", value);
			}
		}
		
		public virtual string s_VENDORNAME
		{
			get
			{
				return this.IsColumnNull("VENDORNAME") ? string.Empty : base.GetstringAsString("VENDORNAME");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("VENDORNAME"); 
				else 
					this.VENDORNAME = base.SetstringAsString("VENDORNAME", value);
			}
		}
		
		/// <summary>
		/// Same rule for VENDORID: the empty string maps to NULL in both directions, and other text
		/// is converted as an integer through SetintAsString.
		/// </summary>
		public virtual string s_VENDORID
		{
			get
			{
				return this.IsColumnNull("VENDORID") ? string.Empty : base.GetintAsString("VENDORID");
			}
			
			set
			{
				if(string.Empty == value) 
					this.SetColumnNull("VENDORID"); 
				else 
					this.VENDORID = base.SetintAsString("VENDORID", value);
			}
		}
		
		
		
		
		
		


		#region Parameters

		/// <summary>
		/// Every property builds a new FbParameter on each read, so callers can change one
		/// parameter without affecting any other query.
		/// </summary>
		protected class Parameters 
		{
			
			public static FbParameter PARTID
			{
				get
				{
					// Integer and Float parameters are created with a size of 0, while each
					// VarChar parameter carries the column's length.
					return new FbParameter("@PARTID", FbDbType.Integer, 0);
				}
			}
			
			public static FbParameter PARTNAME
			{
				get
				{
					// PARTNAME is passed as VarChar with a length of 255.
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
			
			public static FbParameter PARTNAMEANDNUMBER
			{
				get
				{
					// The combined column is sized at 358 characters, larger than PARTNAME or
					// PARTNUMBER alone.
					return new FbParameter("@PARTNAMEANDNUMBER", FbDbType.VarChar, 358);
				}
			}
			
			public static FbParameter PRICE
			{
				get
				{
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
					// PARTTYPE is limited to 25 characters here.
					return new FbParameter("@PARTTYPE", FbDbType.VarChar, 25);
				}
			}
			
			public static FbParameter NOTES
			{
				get
				{
					// NOTES is the largest text parameter, at 1024 characters.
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
			
			public static FbParameter VENDORNAME
			{
				get
				{
					// VENDORNAME is limited to 50 characters.
					return new FbParameter("@VENDORNAME", FbDbType.VarChar, 50);
				}
			}
			
			public static FbParameter VENDORID
			{
				get
				{
					return new FbParameter("@VENDORID", FbDbType.Integer, 0);
				}
			}
			
		}
		#endregion

		#region ColumnNames

		/// <summary>
		/// Column names as used in the row data and in the where and aggregate parameters.
		/// </summary>
		public class ColumnNames
		{
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "PARTNAMEANDNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDORNAME = "VENDORNAME";
			public const string VENDORID = "VENDORID";

			/// <summary>
			/// Builds the shared lookup table on the first call and reuses it afterwards; because
			/// column and property names are identical here, "PRICE" maps to "PRICE".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = _PARTSVIEW.PropertyNames.PARTID;
					ht[PARTNAME] = _PARTSVIEW.PropertyNames.PARTNAME;
					ht[PARTNUMBER] = _PARTSVIEW.PropertyNames.PARTNUMBER;
					ht[PARTNAMEANDNUMBER] = _PARTSVIEW.PropertyNames.PARTNAMEANDNUMBER;
					ht[PRICE] = _PARTSVIEW.PropertyNames.PRICE;
					ht[MANUFACTURER] = _PARTSVIEW.PropertyNames.MANUFACTURER;
					ht[PARTTYPE] = _PARTSVIEW.PropertyNames.PARTTYPE;
					ht[NOTES] = _PARTSVIEW.PropertyNames.NOTES;
					ht[QUANTITY] = _PARTSVIEW.PropertyNames.QUANTITY;
					ht[VENDORNAME] = _PARTSVIEW.PropertyNames.VENDORNAME;
					ht[VENDORID] = _PARTSVIEW.PropertyNames.VENDORID;

				}
				// A Hashtable returns null for a missing key, so an unknown or differently cased
				// name such as "price" gives null rather than an exception.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves every instance, and it is filled only once, on the first
			/// call.
			/// </summary>
			static private System.Collections.Hashtable ht = null;			 
		}
		#endregion	
		
		#region PropertyNames

		/// <summary>
		/// Names of the typed properties, such as PRICE, paired one to one with the entries in
		/// ColumnNames.
		/// </summary>
		public class PropertyNames
		{
			public const string PARTID = "PARTID";
			public const string PARTNAME = "PARTNAME";
			public const string PARTNUMBER = "PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "PARTNAMEANDNUMBER";
			public const string PRICE = "PRICE";
			public const string MANUFACTURER = "MANUFACTURER";
			public const string PARTTYPE = "PARTTYPE";
			public const string NOTES = "NOTES";
			public const string QUANTITY = "QUANTITY";
			public const string VENDORNAME = "VENDORNAME";
			public const string VENDORID = "VENDORID";

			/// <summary>
			/// The reverse of ToPropertyName, filled on the first call from the ColumnNames
			/// constants; an unknown property name returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[PARTID] = _PARTSVIEW.ColumnNames.PARTID;
					ht[PARTNAME] = _PARTSVIEW.ColumnNames.PARTNAME;
					ht[PARTNUMBER] = _PARTSVIEW.ColumnNames.PARTNUMBER;
					ht[PARTNAMEANDNUMBER] = _PARTSVIEW.ColumnNames.PARTNAMEANDNUMBER;
					ht[PRICE] = _PARTSVIEW.ColumnNames.PRICE;
					ht[MANUFACTURER] = _PARTSVIEW.ColumnNames.MANUFACTURER;
					ht[PARTTYPE] = _PARTSVIEW.ColumnNames.PARTTYPE;
					ht[NOTES] = _PARTSVIEW.ColumnNames.NOTES;
					ht[QUANTITY] = _PARTSVIEW.ColumnNames.QUANTITY;
					ht[VENDORNAME] = _PARTSVIEW.ColumnNames.VENDORNAME;
					ht[VENDORID] = _PARTSVIEW.ColumnNames.VENDORID;

				}
				return (string)ht[propertyName];
			}

			static private System.Collections.Hashtable ht = null;			
		}
		#endregion		
		
		#region StringPropertyNames

		/// <summary>
		/// Names of the string-valued s_ properties, so STRINGPROPERTYNAMES.PRICE gives "s_PRICE"
		/// for code that looks up properties by name.
		/// </summary>
		public class StringPropertyNames
		{
			public const string PARTID = "s_PARTID";
			public const string PARTNAME = "s_PARTNAME";
			public const string PARTNUMBER = "s_PARTNUMBER";
			public const string PARTNAMEANDNUMBER = "s_PARTNAMEANDNUMBER";
			public const string PRICE = "s_PRICE";
			public const string MANUFACTURER = "s_MANUFACTURER";
			public const string PARTTYPE = "s_PARTTYPE";
			public const string NOTES = "s_NOTES";
			public const string QUANTITY = "s_QUANTITY";
			public const string VENDORNAME = "s_VENDORNAME";
			public const string VENDORID = "s_VENDORID";
		}
		#endregion		

	}
}
