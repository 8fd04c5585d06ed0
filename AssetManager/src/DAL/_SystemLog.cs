// Data layer of the table "SystemLog", in the shape of a generated dOOdads entity: the columns,
// where-parameters and column names that the business classes use.
using System;
using MyGeneration.dOOdads;

namespace AssetManager.DAL
{
	public abstract class _SystemLog : BusinessEntity
	{
		protected _SystemLog() : base("SystemLog", "SystemLogID")
		{
		}

		public virtual DateTime CreatedDateTime
		{
			get { return this.GetColumn<DateTime>(ColumnNames.CreatedDateTime); }
			set { this.SetColumn(ColumnNames.CreatedDateTime, value); }
		}

		public virtual string LogMessage
		{
			get { return this.GetColumn<string>(ColumnNames.LogMessage); }
			set { this.SetColumn(ColumnNames.LogMessage, value); }
		}

		public virtual string MachineName
		{
			get { return this.GetColumn<string>(ColumnNames.MachineName); }
			set { this.SetColumn(ColumnNames.MachineName, value); }
		}

		public virtual string MachineUser
		{
			get { return this.GetColumn<string>(ColumnNames.MachineUser); }
			set { this.SetColumn(ColumnNames.MachineUser, value); }
		}

		public class ColumnNames
		{
			public const string CreatedDateTime = "CreatedDateTime";
			public const string LogMessage = "LogMessage";
			public const string MachineName = "MachineName";
			public const string MachineUser = "MachineUser";
		}
	}
}
