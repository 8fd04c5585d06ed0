// Data layer of the table "FileAttachments", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	/// <summary>
	/// Abstract entity over the "FileAttachments" table. It keeps a file's bytes and name together
	/// with the RecordType and Record_ID columns, and filters on name, picture flag and those two
	/// columns through Where.
	/// </summary>
	public abstract class _FileAttachments : BusinessEntity
	{
		protected _FileAttachments() : base("FileAttachments", "FileAttachmentID")
		{
		}

		public virtual bool LoadByPrimaryKey(int FileAttachmentID)
		{
			return this.LoadByKey(FileAttachmentID);
		}

		public WhereClause Where
		{
			get { return new WhereClause(this, false); }
		}

		/// <summary>
		/// The file's raw bytes; the name is held separately in FileName.
		/// </summary>
		public virtual byte[] FileData
		{
			get { return this.GetColumn<byte[]>(ColumnNames.FileData); }
			set { this.SetColumn(ColumnNames.FileData, value); }
		}

		public virtual string FileName
		{
			get { return this.GetColumn<string>(ColumnNames.FileName); }
			set { this.SetColumn(ColumnNames.FileName, value); }
		}

		/// <summary>
		/// Held as a string rather than a bool, so the filter on it matches whatever text was
		/// stored.
		/// </summary>
		public virtual string IsPicture
		{
			get { return this.GetColumn<string>(ColumnNames.IsPicture); }
			set { this.SetColumn(ColumnNames.IsPicture, value); }
		}

		public virtual string RecordType
		{
			get { return this.GetColumn<string>(ColumnNames.RecordType); }
			set { this.SetColumn(ColumnNames.RecordType, value); }
		}

		public virtual int Record_ID
		{
			get { return this.GetColumn<int>(ColumnNames.Record_ID); }
			set { this.SetColumn(ColumnNames.Record_ID, value); }
		}

		/// <summary>
		/// The key column has no typed property. It can be read only as a string, here, and cannot
		/// be set through this class.
		/// </summary>
		public string s_FileAttachmentID
		{
			get { return this.GetColumnAsString(ColumnNames.FileAttachmentID); }
		}

		public class ColumnNames
		{
			public const string FileAttachmentID = "FileAttachmentID";
			public const string FileData = "FileData";
			public const string FileName = "FileName";
			public const string IsPicture = "IsPicture";
			public const string RecordType = "RecordType";
			public const string Record_ID = "Record_ID";
		}

		/// <summary>
		/// The key's parameter name carries the "@" prefix used for SQL Server parameters. The
		/// class is protected, so only subclasses can see it.
		/// </summary>
		protected class Parameters
		{
			public const string FileAttachmentID = "@FileAttachmentID";
		}

		public class WhereClause : WhereClauseBase
		{
			public WhereClause(BusinessEntity entity, bool tearOff) : base(entity, tearOff)
			{
			}

			public WhereClause TearOff
			{
				get { return new WhereClause(this.Entity, true); }
			}

			public WhereParameter FileName
			{
				get { return this.Get(ColumnNames.FileName); }
			}

			public WhereParameter IsPicture
			{
				get { return this.Get(ColumnNames.IsPicture); }
			}

			public WhereParameter RecordType
			{
				get { return this.Get(ColumnNames.RecordType); }
			}

			/// <summary>
			/// Together with the RecordType filter, this lets a query select attachments by both
			/// columns at once.
			/// </summary>
			public WhereParameter Record_ID
			{
				get { return this.Get(ColumnNames.Record_ID); }
			}
		}
	}
}
