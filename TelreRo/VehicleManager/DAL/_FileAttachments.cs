/*
 * Typed entity for the FileAttachments table on top of the dOOdads Firebird base class. Each
 * property reads or writes one column of the current row through the base getters and setters,
 * keyed by the ColumnNames constants. Where builds a filter on RecordType and RecordNumber lazily,
 * and FlushData drops it. Inserts, updates and deletes run stored procedures whose positional
 * parameters are bound to row columns through SourceColumn, so the base class can fill them from
 * each changed row.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace TelreRo.VehicleManager.DAL
{
	public abstract class _FileAttachments : MyGeneration.dOOdads.FirebirdSqlEntity
	{
		/// <summary>
		/// Cached filter, created on the first Where access and cleared in FlushData.
		/// </summary>
		WhereClause _whereClause = null;

		public _FileAttachments()
		{
			this.QuerySource = "FileAttachments";
			this.MappingName = "FileAttachments";
			Dialect = 3;
		}

    public override void FlushData()
    {
      // Cleared so the next Where access creates a fresh WhereClause instead of returning one
      // whose parameters were already added to the query.
      _whereClause    = null;
      base.FlushData();
    }

		public virtual int FileAttachmentID
		{
			get
			{
				return base.Getint(ColumnNames.FileAttachmentID);
			}
			
			set
			{
 				base.Setint(ColumnNames.FileAttachmentID, value);
			}
		}

		public virtual string RecordType
		{
			get
			{
				return base.Getstring(ColumnNames.RecordType);
			}
			
			set
			{
 				base.Setstring(ColumnNames.RecordType, value);
			}
		}

		public virtual int RecordNumber
		{
			get
			{
				return base.Getint(ColumnNames.RecordNumber);
			}
			
			set
			{
 				base.Setint(ColumnNames.RecordNumber, value);
			}
		}

		public virtual string FileName
		{
			get
			{
				return base.Getstring(ColumnNames.FileName);
			}
			
			set
			{
 				base.Setstring(ColumnNames.FileName, value);
			}
		}

		/// <summary>
		/// Holds the whole attached file as one byte array in a single column.
		/// </summary>
		public virtual byte[] FileData
		{
			get
			{
				return base.GetByteArray(ColumnNames.FileData);
			}
			
			set
			{
 				base.SetByteArray(ColumnNames.FileData, value);
			}
		}

		/// <summary>
		/// Stored as text rather than a bool; its parameter allows at most 5 characters.
		/// </summary>
		public virtual string IsPicture
		{
			get
			{
				return base.Getstring(ColumnNames.IsPicture);
			}
			
			set
			{
 				base.Setstring(ColumnNames.IsPicture, value);
			}
		}

		/// <summary>
		/// Each filter property on the returned clause adds its parameter to Query only on first
		/// use, so reading Where.RecordType twice registers one condition.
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

		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// The six placeholders are positional and take the parameters in the order
			// CreateParameters adds them.
			cmd.CommandText = "EXECUTE PROCEDURE PI_FILEATTACHMENTS (?,?,?,?,?,?)";

    		CreateParameters(cmd);
		
			FbParameter p;
			p = cmd.Parameters[_FileAttachments.Parameters.FileAttachmentID.ParameterName];
			// InputOutput so a key value returned by the procedure can flow back into the row's
			// FileAttachmentID column through its SourceColumn.
			p.Direction = ParameterDirection.InputOutput;
		
			return cmd;
		}
   
		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Update sends all six columns, key included, in the same order as insert.
			cmd.CommandText = "EXECUTE PROCEDURE PU_FILEATTACHMENTS (?,?,?,?,?,?)";
			CreateParameters(cmd);
			return cmd;
		}
		
		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			// Delete takes only the key.
			cmd.CommandText = "EXECUTE PROCEDURE PD_FILEATTACHMENTS (?)";
			
			FbParameter p;
			p = cmd.Parameters.Add(_FileAttachments.Parameters.FileAttachmentID);
			p.SourceColumn = ColumnNames.FileAttachmentID;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			// This order must match the procedure placeholders: ID, RecordType, RecordNumber,
			// FileName, FileData, IsPicture.
			FbParameter[] parameters = new FbParameter[] { Parameters.FileAttachmentID, Parameters.RecordType,
				Parameters.RecordNumber, Parameters.FileName, Parameters.FileData, Parameters.IsPicture };
			foreach (FbParameter p in parameters)
			{
				cmd.Parameters.Add(p);
				// Strips the leading '@', so "@FileName" binds to column "FileName"; this needs
				// each parameter name to be '@' plus its column name.
				p.SourceColumn = p.ParameterName.Substring(1);
				p.SourceVersion = DataRowVersion.Current;
			}
			return cmd;
		}

		/// <summary>
		/// Each getter builds a new FbParameter, so no two commands or filters share one instance.
		/// </summary>
		protected class Parameters
		{
			public static FbParameter FileAttachmentID
			{
				get { return new FbParameter("@FileAttachmentID", FbDbType.Integer, 0); }
			}

			public static FbParameter RecordType
			{
				get { return new FbParameter("@RecordType", FbDbType.VarChar, 50); }
			}

			public static FbParameter RecordNumber
			{
				get { return new FbParameter("@RecordNumber", FbDbType.Integer, 0); }
			}

			public static FbParameter FileName
			{
				// The VarChar sizes set the text limits: 50 for RecordType, 1024 for FileName and
				// 5 for IsPicture.
				get { return new FbParameter("@FileName", FbDbType.VarChar, 1024); }
			}

			public static FbParameter FileData
			{
				get { return new FbParameter("@FileData", FbDbType.Binary, 0); }
			}

			public static FbParameter IsPicture
			{
				get { return new FbParameter("@IsPicture", FbDbType.VarChar, 5); }
			}
		}

		/// <summary>
		/// These names are used both for the row accessors and as the SourceColumn of command
		/// parameters.
		/// </summary>
		public class ColumnNames
		{
			public const string FileAttachmentID = "FileAttachmentID";
			public const string RecordType = "RecordType";
			public const string RecordNumber = "RecordNumber";
			public const string FileName = "FileName";
			public const string FileData = "FileData";
			public const string IsPicture = "IsPicture";
		}

		/// <summary>
		/// Only RecordType and RecordNumber can be filtered on.
		/// </summary>
		public class WhereClause
		{
			private BusinessEntity _entity;
			private WhereParameter _RecordType_W = null;
			private WhereParameter _RecordNumber_W = null;

			public WhereClause(BusinessEntity entity)
			{
				_entity = entity;
			}

			public WhereParameter RecordType
			{
				get
				{
					if(_RecordType_W == null)
					{
						// Created and added to the entity's query once; later reads return the
						// same parameter, so its Value and Operator can be set after the first
						// access.
						_RecordType_W = new WhereParameter(ColumnNames.RecordType, Parameters.RecordType);
						_entity.Query.AddWhereParameter(_RecordType_W);
					}
					return _RecordType_W;
				}
			}

			public WhereParameter RecordNumber
			{
				get
				{
					if(_RecordNumber_W == null)
					{
						_RecordNumber_W = new WhereParameter(ColumnNames.RecordNumber, Parameters.RecordNumber);
						_entity.Query.AddWhereParameter(_RecordNumber_W);
					}
					return _RecordNumber_W;
				}
			}
		}
	}
}
