/*
 * Maps rows of the Firebird CONTACT table onto a dOOdads entity. Typed and string-valued
 * properties read and write the entity's current row by column name, and stored-procedure commands
 * carry those columns to the database. Insert, update and delete commands are built on demand;
 * each parameter's SourceColumn ties it to a column, so the base entity can fill the placeholders
 * from the row's current values. Loading runs named procedures through LoadFromSql, while the
 * lazily created Where and Aggregate clauses register filter and aggregate parameters on the
 * entity's Query until FlushData drops them. Parameter objects come fresh from the nested
 * Parameters class on every access, so no command or clause shares an instance.
 */
using System;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	/// <summary>
	/// Abstract, so callers work with a concrete subclass. Every member here acts on the current
	/// row or the Query held by the base entity.
	/// </summary>
	public abstract class _CONTACT : FirebirdSqlEntity
	{
		/// <summary>
		/// Both the query source and the mapping name are the CONTACT table. The Dialect value is
		/// handed to the base entity as given.
		/// </summary>
		public _CONTACT()
		{
			this.QuerySource = "CONTACT";
			this.MappingName = "CONTACT";
			base.Dialect = 3;
		}

		/// <summary>
		/// Builds the insert command from the shared parameter list. Its ten positional
		/// placeholders line up with the ten parameters only in the order CreateParameters adds
		/// them.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_CONTACT (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);

			FbParameter p;
			// CONTACTID becomes InputOutput here and nowhere else. A key value the procedure hands
			// back can then flow into the row's CONTACTID column through the parameter's
			// SourceColumn, while update and delete keep it as plain input.
			p = cmd.Parameters[_CONTACT.Parameters.CONTACTID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;

			return cmd;
		}

		/// <summary>
		/// Uses the same ten parameters in the same order as the insert. CONTACTID stays input-only
		/// here, so the key identifies the row to change rather than receiving a value.
		/// </summary>
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_CONTACT (?,?,?,?,?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}

		/// <summary>
		/// Needs only the key, so it skips CreateParameters and adds just the one CONTACTID
		/// parameter that matches its single placeholder, read from the row's current version.
		/// </summary>
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_CONTACT (?)";

			FbParameter p;
			p = cmd.Parameters.Add(_CONTACT.Parameters.CONTACTID);
			p.SourceColumn = "CONTACTID";
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// Adds the ten column parameters in a fixed order that the positional placeholders of the
		/// insert and update text rely on. Moving or dropping one would shift every later value
		/// into the wrong procedure argument. Each parameter reads the same-named column from the
		/// row's Current version. The command passed in is returned unchanged apart from its
		/// parameters.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_CONTACT.Parameters.CONTACTID);
			p.SourceColumn = "CONTACTID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.FIRSTNAME);
			p.SourceColumn = "FIRSTNAME";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.MIDDLENAME);
			p.SourceColumn = "MIDDLENAME";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.LASTNAME);
			p.SourceColumn = "LASTNAME";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.VENDOR_ID);
			p.SourceColumn = "VENDOR_ID";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.BUSINESSPHONE);
			p.SourceColumn = "BUSINESSPHONE";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.MOBILEPHONE);
			p.SourceColumn = "MOBILEPHONE";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.HOMEPHONE);
			p.SourceColumn = "HOMEPHONE";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.EMAIL);
			p.SourceColumn = "EMAIL";
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_CONTACT.Parameters.NOTES);
			p.SourceColumn = "NOTES";
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		public override void AddNew()
		{
			base.AddNew();

		}

		/// <summary>
		/// Drops the cached Where and Aggregate clause objects before the base flush. The next
		/// access to Where or Aggregate then builds new clauses instead of returning ones that
		/// still cache parameters from before the flush.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Runs the PL_CONTACT procedure with a null parameter dictionary and returns whatever
		/// LoadFromSql reports.
		/// </summary>
		public bool LoadAll()
		{
            ListDictionary parms = null; // no parameters needed
			return base.LoadFromSql("PL_CONTACT", parms); 
		}

		public virtual bool LoadByPrimaryKey(int CONTACTID)
		{
			ListDictionary parms = new ListDictionary();
			parms.Add(_CONTACT.Parameters.CONTACTID, CONTACTID);
			return base.LoadFromSql("PK_CONTACT", parms);
		}

		#region Parameters
		/// <summary>
		/// Each getter returns a new FbParameter, so a command, where parameter or aggregate
		/// parameter never shares an instance with another. Names carry an @ prefix. String sizes
		/// are 25 for names and phones, 50 for EMAIL and 1024 for NOTES, and integers pass size 0.
		/// Changing a size here changes it for every command and every filter at once.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter CONTACTID
			{
				get
				{
					return new FbParameter("@CONTACTID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter FIRSTNAME
			{
				get
				{
					return new FbParameter("@FIRSTNAME", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter MIDDLENAME
			{
				get
				{
					return new FbParameter("@MIDDLENAME", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter LASTNAME
			{
				get
				{
					return new FbParameter("@LASTNAME", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter VENDOR_ID
			{
				get
				{
					return new FbParameter("@VENDOR_ID", FbDbType.Integer, 0);
				}
			}
			public static FbParameter BUSINESSPHONE
			{
				get
				{
					return new FbParameter("@BUSINESSPHONE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter MOBILEPHONE
			{
				get
				{
					return new FbParameter("@MOBILEPHONE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter HOMEPHONE
			{
				get
				{
					return new FbParameter("@HOMEPHONE", FbDbType.VarChar, 25);
				}
			}
			public static FbParameter EMAIL
			{
				get
				{
					return new FbParameter("@EMAIL", FbDbType.VarChar, 50);
				}
			}
			public static FbParameter NOTES
			{
				get
				{
					return new FbParameter("@NOTES", FbDbType.VarChar, 1024);
				}
			}
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Names the table's columns. The typed properties, the commands' SourceColumn values and
		/// the clause parameters all key on these strings.
		/// </summary>
		public class ColumnNames
		{
			public const string CONTACTID = "CONTACTID";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string MIDDLENAME = "MIDDLENAME";
			public const string LASTNAME = "LASTNAME";
			public const string VENDOR_ID = "VENDOR_ID";
			public const string BUSINESSPHONE = "BUSINESSPHONE";
			public const string MOBILEPHONE = "MOBILEPHONE";
			public const string HOMEPHONE = "HOMEPHONE";
			public const string EMAIL = "EMAIL";
			public const string NOTES = "NOTES";

			/// <summary>
			/// Fills a column-to-property table on the first call, then looks the name up. Both
			/// name sets hold identical strings, so ToPropertyName("EMAIL") returns "EMAIL". An
			/// absent key, such as "email" under the Hashtable's default case-sensitive keys, reads
			/// as null, so the method returns null instead of throwing.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CONTACTID] = _CONTACT.PropertyNames.CONTACTID;
					ht[FIRSTNAME] = _CONTACT.PropertyNames.FIRSTNAME;
					ht[MIDDLENAME] = _CONTACT.PropertyNames.MIDDLENAME;
					ht[LASTNAME] = _CONTACT.PropertyNames.LASTNAME;
					ht[VENDOR_ID] = _CONTACT.PropertyNames.VENDOR_ID;
					ht[BUSINESSPHONE] = _CONTACT.PropertyNames.BUSINESSPHONE;
					ht[MOBILEPHONE] = _CONTACT.PropertyNames.MOBILEPHONE;
					ht[HOMEPHONE] = _CONTACT.PropertyNames.HOMEPHONE;
					ht[EMAIL] = _CONTACT.PropertyNames.EMAIL;
					ht[NOTES] = _CONTACT.PropertyNames.NOTES;
				}
				
				return (string)ht[columnName];
			}

			/// <summary>
			/// Shared by every caller of ToPropertyName; it stays null until the first lookup fills
			/// it.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property-side names, spelled exactly like the column names.
		/// </summary>
		public class PropertyNames
		{
			public const string CONTACTID = "CONTACTID";
			public const string FIRSTNAME = "FIRSTNAME";
			public const string MIDDLENAME = "MIDDLENAME";
			public const string LASTNAME = "LASTNAME";
			public const string VENDOR_ID = "VENDOR_ID";
			public const string BUSINESSPHONE = "BUSINESSPHONE";
			public const string MOBILEPHONE = "MOBILEPHONE";
			public const string HOMEPHONE = "HOMEPHONE";
			public const string EMAIL = "EMAIL";
			public const string NOTES = "NOTES";

			/// <summary>
			/// Mirrors ToPropertyName in the other direction, with its own lazily filled table. An
			/// unknown property name yields null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[CONTACTID] = _CONTACT.ColumnNames.CONTACTID;
					ht[FIRSTNAME] = _CONTACT.ColumnNames.FIRSTNAME;
					ht[MIDDLENAME] = _CONTACT.ColumnNames.MIDDLENAME;
					ht[LASTNAME] = _CONTACT.ColumnNames.LASTNAME;
					ht[VENDOR_ID] = _CONTACT.ColumnNames.VENDOR_ID;
					ht[BUSINESSPHONE] = _CONTACT.ColumnNames.BUSINESSPHONE;
					ht[MOBILEPHONE] = _CONTACT.ColumnNames.MOBILEPHONE;
					ht[HOMEPHONE] = _CONTACT.ColumnNames.HOMEPHONE;
					ht[EMAIL] = _CONTACT.ColumnNames.EMAIL;
					ht[NOTES] = _CONTACT.ColumnNames.NOTES;
				}
				
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Separate from the table in ColumnNames; it stays null until the first ToColumnName
			/// call.
			/// </summary>
			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
		/// <summary>
		/// Each constant is the column name with an s_ prefix, matching the string-valued property
		/// of the same name further down.
		/// </summary>
		public class StringPropertyNames
		{
			public const string CONTACTID = "s_CONTACTID";
			public const string FIRSTNAME = "s_FIRSTNAME";
			public const string MIDDLENAME = "s_MIDDLENAME";
			public const string LASTNAME = "s_LASTNAME";
			public const string VENDOR_ID = "s_VENDOR_ID";
			public const string BUSINESSPHONE = "s_BUSINESSPHONE";
			public const string MOBILEPHONE = "s_MOBILEPHONE";
			public const string HOMEPHONE = "s_HOMEPHONE";
			public const string EMAIL = "s_EMAIL";
			public const string NOTES = "s_NOTES";
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// Typed accessors pass straight to the base getters and setters, keyed by column name.
		/// What a getter returns for a null column is left to the base; the s_ properties check
		/// IsColumnNull first instead.
		/// </summary>
		public virtual int CONTACTID
		{
			get { return base.Getint(ColumnNames.CONTACTID); }
			set { base.Setint(ColumnNames.CONTACTID, value); }
		}
		
		public virtual string FIRSTNAME
		{
			get { return base.Getstring(ColumnNames.FIRSTNAME); }
			set { base.Setstring(ColumnNames.FIRSTNAME, value); }
		}
		
		public virtual string MIDDLENAME
		{
			get { return base.Getstring(ColumnNames.MIDDLENAME); }
			set { base.Setstring(ColumnNames.MIDDLENAME, value); }
		}
		
		public virtual string LASTNAME
		{
			get { return base.Getstring(ColumnNames.LASTNAME); }
			set { base.Setstring(ColumnNames.LASTNAME, value); }
		}
		
		public virtual int VENDOR_ID
		{
			get { return base.Getint(ColumnNames.VENDOR_ID); }
			set { base.Setint(ColumnNames.VENDOR_ID, value); }
		}
		
		public virtual string BUSINESSPHONE
		{
			get { return base.Getstring(ColumnNames.BUSINESSPHONE); }
			set { base.Setstring(ColumnNames.BUSINESSPHONE, value); }
		}
		
		public virtual string MOBILEPHONE
		{
			get { return base.Getstring(ColumnNames.MOBILEPHONE); }
			set { base.Setstring(ColumnNames.MOBILEPHONE, value); }
		}
		
		public virtual string HOMEPHONE
		{
			get { return base.Getstring(ColumnNames.HOMEPHONE); }
			set { base.Setstring(ColumnNames.HOMEPHONE, value); }
		}
		
		public virtual string EMAIL
		{
			get { return base.Getstring(ColumnNames.EMAIL); }
			set { base.Setstring(ColumnNames.EMAIL, value); }
		}
		
		public virtual string NOTES
		{
			get { return base.Getstring(ColumnNames.NOTES); }
			set { base.Setstring(ColumnNames.NOTES, value); }
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// String view of a column. A null column reads as an empty string, and assigning an empty
		/// string sets the column to null, so the two round-trip. Other text goes through the base
		/// As-String converter and is then stored via the typed property; for example, s_CONTACTID
		/// = "15" stores the converted int. A null assignment is not equal to string.Empty, so it
		/// takes the conversion branch rather than clearing the column.
		/// </summary>
		public virtual string s_CONTACTID
		{
			get { return this.IsColumnNull(ColumnNames.CONTACTID) ? string.Empty : base.GetintAsString(ColumnNames.CONTACTID); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.CONTACTID); else this.CONTACTID = base.SetintAsString(ColumnNames.CONTACTID, value); }
		}

		public virtual string s_FIRSTNAME
		{
			get { return this.IsColumnNull(ColumnNames.FIRSTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.FIRSTNAME); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.FIRSTNAME); else this.FIRSTNAME = base.SetstringAsString(ColumnNames.FIRSTNAME, value); }
		}

		public virtual string s_MIDDLENAME
		{
			get { return this.IsColumnNull(ColumnNames.MIDDLENAME) ? string.Empty : base.GetstringAsString(ColumnNames.MIDDLENAME); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.MIDDLENAME); else this.MIDDLENAME = base.SetstringAsString(ColumnNames.MIDDLENAME, value); }
		}

		public virtual string s_LASTNAME
		{
			get { return this.IsColumnNull(ColumnNames.LASTNAME) ? string.Empty : base.GetstringAsString(ColumnNames.LASTNAME); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.LASTNAME); else this.LASTNAME = base.SetstringAsString(ColumnNames.LASTNAME, value); }
		}

		/// <summary>
		/// Follows the same pattern with int conversion. Assigning an empty string therefore leaves
		/// VENDOR_ID null in the row rather than setting it to 0.
		/// </summary>
		public virtual string s_VENDOR_ID
		{
			get { return this.IsColumnNull(ColumnNames.VENDOR_ID) ? string.Empty : base.GetintAsString(ColumnNames.VENDOR_ID); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.VENDOR_ID); else this.VENDOR_ID = base.SetintAsString(ColumnNames.VENDOR_ID, value); }
		}

		public virtual string s_BUSINESSPHONE
		{
			get { return this.IsColumnNull(ColumnNames.BUSINESSPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.BUSINESSPHONE); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.BUSINESSPHONE); else this.BUSINESSPHONE = base.SetstringAsString(ColumnNames.BUSINESSPHONE, value); }
		}

		public virtual string s_MOBILEPHONE
		{
			get { return this.IsColumnNull(ColumnNames.MOBILEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.MOBILEPHONE); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.MOBILEPHONE); else this.MOBILEPHONE = base.SetstringAsString(ColumnNames.MOBILEPHONE, value); }
		}

		public virtual string s_HOMEPHONE
		{
			get { return this.IsColumnNull(ColumnNames.HOMEPHONE) ? string.Empty : base.GetstringAsString(ColumnNames.HOMEPHONE); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.HOMEPHONE); else this.HOMEPHONE = base.SetstringAsString(ColumnNames.HOMEPHONE, value); }
		}

		public virtual string s_EMAIL
		{
			get { return this.IsColumnNull(ColumnNames.EMAIL) ? string.Empty : base.GetstringAsString(ColumnNames.EMAIL); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.EMAIL); else this.EMAIL = base.SetstringAsString(ColumnNames.EMAIL, value); }
		}

		public virtual string s_NOTES
		{
			get { return this.IsColumnNull(ColumnNames.NOTES) ? string.Empty : base.GetstringAsString(ColumnNames.NOTES); }
			set { if(string.Empty == value) this.SetColumnNull(ColumnNames.NOTES); else this.NOTES = base.SetstringAsString(ColumnNames.NOTES, value); }
		}

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Builds the filter for the next query. Each column property creates its WhereParameter
		/// once through TearOff and then returns the cached one, so reading Where.LASTNAME twice
		/// registers a single condition. Going through TearOff directly registers a new parameter
		/// on every read, which allows two conditions on one column, such as both ends of a range.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept for the life of this clause object.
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
			/// Each getter builds a WhereParameter from the column name and a fresh FbParameter and
			/// adds it to the owning entity's Query before returning it. Merely reading a property
			/// is what adds the condition.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter CONTACTID
				{
					get
					{
						// The column name picks what is compared, and the FbParameter supplies the
						// type and size the value is sent with.
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.CONTACTID, _CONTACT.Parameters.CONTACTID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter FIRSTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.FIRSTNAME, _CONTACT.Parameters.FIRSTNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MIDDLENAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.MIDDLENAME, _CONTACT.Parameters.MIDDLENAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter LASTNAME
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.LASTNAME, _CONTACT.Parameters.LASTNAME);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter VENDOR_ID
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.VENDOR_ID, _CONTACT.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter BUSINESSPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.BUSINESSPHONE, _CONTACT.Parameters.BUSINESSPHONE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter MOBILEPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.MOBILEPHONE, _CONTACT.Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter HOMEPHONE
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.HOMEPHONE, _CONTACT.Parameters.HOMEPHONE);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter EMAIL
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.EMAIL, _CONTACT.Parameters.EMAIL);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter NOTES
				{
					get
					{
						WhereParameter parm = new WhereParameter(_CONTACT.ColumnNames.NOTES, _CONTACT.Parameters.NOTES);
						this._clause._entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Back-reference through which every getter reaches the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Caches the tear-off result on first read. The cache lasts until WhereClauseReset,
			/// and later reads add nothing new to the Query.
			/// </summary>
			public WhereParameter CONTACTID
			{
				get 
				{
					if(_CONTACTID_W == null)
					{
						_CONTACTID_W = TearOff.CONTACTID;
					}
					
					return _CONTACTID_W;
				}
			}
			
			public WhereParameter FIRSTNAME
			{
				get 
				{
					if(_FIRSTNAME_W == null)
					{
						_FIRSTNAME_W = TearOff.FIRSTNAME;
					}
					
					return _FIRSTNAME_W;
				}
			}
			
			public WhereParameter MIDDLENAME
			{
				get 
				{
					if(_MIDDLENAME_W == null)
					{
						_MIDDLENAME_W = TearOff.MIDDLENAME;
					}
					
					return _MIDDLENAME_W;
				}
			}
			
			public WhereParameter LASTNAME
			{
				get 
				{
					if(_LASTNAME_W == null)
					{
						_LASTNAME_W = TearOff.LASTNAME;
					}
					
					return _LASTNAME_W;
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
			
			public WhereParameter BUSINESSPHONE
			{
				get 
				{
					if(_BUSINESSPHONE_W == null)
					{
						_BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
					}
					
					return _BUSINESSPHONE_W;
				}
			}
			
			public WhereParameter MOBILEPHONE
			{
				get 
				{
					if(_MOBILEPHONE_W == null)
					{
						_MOBILEPHONE_W = TearOff.MOBILEPHONE;
					}
					
					return _MOBILEPHONE_W;
				}
			}
			
			public WhereParameter HOMEPHONE
			{
				get 
				{
					if(_HOMEPHONE_W == null)
					{
						_HOMEPHONE_W = TearOff.HOMEPHONE;
					}
					
					return _HOMEPHONE_W;
				}
			}
			
			public WhereParameter EMAIL
			{
				get 
				{
					if(_EMAIL_W == null)
					{
						_EMAIL_W = TearOff.EMAIL;
					}
					
					return _EMAIL_W;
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
			
			/// <summary>
			/// Clears every cached parameter and flushes the Query's where parameters together.
			/// Both halves matter. Flushing alone would leave the cached fields returning
			/// parameters no longer registered on the Query, and clearing alone would leave the old
			/// conditions on the Query.
			/// </summary>
			public void WhereClauseReset()
			{
				_CONTACTID_W = null;
				_FIRSTNAME_W = null;
				_MIDDLENAME_W = null;
				_LASTNAME_W = null;
				_VENDOR_ID_W = null;
				_BUSINESSPHONE_W = null;
				_MOBILEPHONE_W = null;
				_HOMEPHONE_W = null;
				_EMAIL_W = null;
				_NOTES_W = null;
				this._entity.Query.FlushWhereParameters();
			}
		
			/// <summary>
			/// One cache per column; each is null until its first read or after a reset.
			/// </summary>
			private WhereParameter _CONTACTID_W = null;
			private WhereParameter _FIRSTNAME_W = null;
			private WhereParameter _MIDDLENAME_W = null;
			private WhereParameter _LASTNAME_W = null;
			private WhereParameter _VENDOR_ID_W = null;
			private WhereParameter _BUSINESSPHONE_W = null;
			private WhereParameter _MOBILEPHONE_W = null;
			private WhereParameter _HOMEPHONE_W = null;
			private WhereParameter _EMAIL_W = null;
			private WhereParameter _NOTES_W = null;
			
			/// <summary>
			/// Typed as the base BusinessEntity; only its Query is used.
			/// </summary>
			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
	
		#region solo Aggregate Columns - SqlParameter Version
		/// <summary>
		/// Created on first access and cached on the entity. FlushData is the only place in this
		/// class that drops it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					// Passes this entity in, so the clause registers its parameters on this
					// entity's Query.
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		/// <summary>
		/// Lazily created and cached just like Where, and also dropped by FlushData.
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

		#region Aggregate Clause
		/// <summary>
		/// Parallel to WhereClause, but builds AggregateParameter objects and registers them
		/// through AddAggregateParameter. Cached column properties add one parameter per column,
		/// TearOff adds a new one on every read, and AggregateClauseReset clears both the caches
		/// and the Query's aggregate list.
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
			/// Every getter registers a fresh aggregate parameter on the entity's Query as a side
			/// effect of being read.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter CONTACTID
				{
					get
					{
						// Pairs the column name with a fresh FbParameter of that column's type and
						// size, just as the where tear-off does.
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.CONTACTID, _CONTACT.Parameters.CONTACTID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter FIRSTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.FIRSTNAME, _CONTACT.Parameters.FIRSTNAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MIDDLENAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.MIDDLENAME, _CONTACT.Parameters.MIDDLENAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter LASTNAME
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.LASTNAME, _CONTACT.Parameters.LASTNAME);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter VENDOR_ID
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.VENDOR_ID, _CONTACT.Parameters.VENDOR_ID);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter BUSINESSPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.BUSINESSPHONE, _CONTACT.Parameters.BUSINESSPHONE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter MOBILEPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.MOBILEPHONE, _CONTACT.Parameters.MOBILEPHONE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter HOMEPHONE
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.HOMEPHONE, _CONTACT.Parameters.HOMEPHONE);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter EMAIL
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.EMAIL, _CONTACT.Parameters.EMAIL);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				public AggregateParameter NOTES
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_CONTACT.ColumnNames.NOTES, _CONTACT.Parameters.NOTES);
						this._clause._entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// The first read registers and caches the parameter; later reads return the same one
			/// without adding another to the Query.
			/// </summary>
			public AggregateParameter CONTACTID
			{
				get 
				{
					if(_CONTACTID_W == null)
					{
						_CONTACTID_W = TearOff.CONTACTID;
					}
					
					return _CONTACTID_W;
				}
			}
			
			public AggregateParameter FIRSTNAME
			{
				get 
				{
					if(_FIRSTNAME_W == null)
					{
						_FIRSTNAME_W = TearOff.FIRSTNAME;
					}
					
					return _FIRSTNAME_W;
				}
			}
			
			public AggregateParameter MIDDLENAME
			{
				get 
				{
					if(_MIDDLENAME_W == null)
					{
						_MIDDLENAME_W = TearOff.MIDDLENAME;
					}
					
					return _MIDDLENAME_W;
				}
			}
			
			public AggregateParameter LASTNAME
			{
				get 
				{
					if(_LASTNAME_W == null)
					{
						_LASTNAME_W = TearOff.LASTNAME;
					}
					
					return _LASTNAME_W;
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
			
			public AggregateParameter BUSINESSPHONE
			{
				get 
				{
					if(_BUSINESSPHONE_W == null)
					{
						_BUSINESSPHONE_W = TearOff.BUSINESSPHONE;
					}
					
					return _BUSINESSPHONE_W;
				}
			}
			
			public AggregateParameter MOBILEPHONE
			{
				get 
				{
					if(_MOBILEPHONE_W == null)
					{
						_MOBILEPHONE_W = TearOff.MOBILEPHONE;
					}
					
					return _MOBILEPHONE_W;
				}
			}
			
			public AggregateParameter HOMEPHONE
			{
				get 
				{
					if(_HOMEPHONE_W == null)
					{
						_HOMEPHONE_W = TearOff.HOMEPHONE;
					}
					
					return _HOMEPHONE_W;
				}
			}
			
			public AggregateParameter EMAIL
			{
				get 
				{
					if(_EMAIL_W == null)
					{
						_EMAIL_W = TearOff.EMAIL;
					}
					
					return _EMAIL_W;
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
			
			/// <summary>
			/// Clears the caches together with FlushAggregateParameters for the same reason as
			/// WhereClauseReset. Otherwise later reads would return parameters the Query no longer
			/// holds.
			/// </summary>
			public void AggregateClauseReset()
			{
				_CONTACTID_W = null;
				_FIRSTNAME_W = null;
				_MIDDLENAME_W = null;
				_LASTNAME_W = null;
				_VENDOR_ID_W = null;
				_BUSINESSPHONE_W = null;
				_MOBILEPHONE_W = null;
				_HOMEPHONE_W = null;
				_EMAIL_W = null;
				_NOTES_W = null;

				this._entity.Query.FlushAggregateParameters();
			}
		
			/// <summary>
			/// Cached aggregate parameters, one per column, each null until first read or after
			/// AggregateClauseReset.
			/// </summary>
			private AggregateParameter _CONTACTID_W = null;
			private AggregateParameter _FIRSTNAME_W = null;
			private AggregateParameter _MIDDLENAME_W = null;
			private AggregateParameter _LASTNAME_W = null;
			private AggregateParameter _VENDOR_ID_W = null;
			private AggregateParameter _BUSINESSPHONE_W = null;
			private AggregateParameter _MOBILEPHONE_W = null;
			private AggregateParameter _HOMEPHONE_W = null;
			private AggregateParameter _EMAIL_W = null;
			private AggregateParameter _NOTES_W = null;
			
			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion
		
		/// <summary>
		/// Per-entity caches behind the Where and Aggregate properties. Both start null and are set
		/// back to null by FlushData.
		/// </summary>
		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
	}
}
