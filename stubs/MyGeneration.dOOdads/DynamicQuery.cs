// Stand-in for the MyGeneration dOOdads ORM (no registry serves it), written from the calls the
// program makes: the dynamic SELECT an entity builds from result columns, where-parameters,
// parentheses, conjunctions and ORDER BY, run over FirebirdClient with values as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
	public class DynamicQuery
	{
		private enum Mark { Open, Close }

		private readonly BusinessEntity entity;
		private readonly List<string> resultColumns = new List<string>();
		private readonly List<string> orderBy = new List<string>();
		// WhereParameter, Mark or WhereParameter.Conj, in the order the caller added them.
		private readonly List<object> items = new List<object>();

		public DynamicQuery(BusinessEntity entity)
		{
			this.entity = entity;
		}

		/// <summary>Returns only the first n rows when above 0.</summary>
		public int Top { get; set; }

		public bool Distinct { get; set; }

		public void AddResultColumn(string column)
		{
			if (!this.resultColumns.Contains(column))
			{
				this.resultColumns.Add(column);
			}
		}

		public void ResultColumnsClear()
		{
			this.resultColumns.Clear();
		}

		public void AddOrderBy(string column, WhereParameter.Dir direction)
		{
			this.orderBy.Add(BusinessEntity.Quote(column) + (direction == WhereParameter.Dir.DESC ? " DESC" : " ASC"));
		}

		public void OpenParenthesis()
		{
			this.items.Add(Mark.Open);
		}

		public void CloseParenthesis()
		{
			this.items.Add(Mark.Close);
		}

		public void AddConjunction(WhereParameter.Conj conjunction)
		{
			this.items.Add(conjunction);
		}

		public void FlushWhereParameters()
		{
			this.items.Clear();
		}

		/// <summary>
		/// The query's parameter for a column: the one already added, or a new one (always new for a
		/// tear-off).
		/// </summary>
		public WhereParameter GetWhereParameter(string column, bool tearOff)
		{
			if (!tearOff)
			{
				foreach (object item in this.items)
				{
					if (item is NamedParameter named && named.Column == column)
					{
						return named;
					}
				}
			}
			WhereParameter parameter = tearOff ? new WhereParameter(column) : new NamedParameter(column);
			this.items.Add(parameter);
			return parameter;
		}

		/// <summary>Runs the query into the entity; true when it returned rows.</summary>
		public bool Load()
		{
			return this.entity.LoadFromCommand(this.Build);
		}

		/// <summary>Runs the query and returns an open reader; closing it closes its connection.</summary>
		public IDataReader ReturnReader()
		{
			return this.entity.ExecuteReader(this.Build);
		}

		private void Build(FbCommand command)
		{
			var sql = new StringBuilder("SELECT ");
			if (this.Top > 0)
			{
				sql.Append("FIRST ").Append(this.Top).Append(' ');
			}
			if (this.Distinct)
			{
				sql.Append("DISTINCT ");
			}
			sql.Append(this.resultColumns.Count == 0 ? "*" : string.Join(", ", this.resultColumns.ConvertAll(BusinessEntity.Quote)));
			sql.Append(" FROM ").Append(BusinessEntity.Quote(this.entity.QuerySource));
			string where = this.BuildWhere(command);
			if (where.Length > 0)
			{
				sql.Append(" WHERE ").Append(where);
			}
			if (this.orderBy.Count > 0)
			{
				sql.Append(" ORDER BY ").Append(string.Join(", ", this.orderBy));
			}
			command.CommandText = sql.ToString();
		}

		private string BuildWhere(FbCommand command)
		{
			var sql = new StringBuilder();
			// True after a condition or a closing parenthesis: the next condition needs a conjunction.
			bool joined = false;
			foreach (object item in this.items)
			{
				if (item is WhereParameter parameter)
				{
					if (joined)
					{
						sql.Append(parameter.Conjuction == WhereParameter.Conj.Or ? " OR " : " AND ");
					}
					sql.Append(Condition(parameter, command));
					joined = true;
				}
				else if (item is WhereParameter.Conj conjunction)
				{
					sql.Append(conjunction == WhereParameter.Conj.Or ? " OR " : " AND ");
					joined = false;
				}
				else if ((Mark)item == Mark.Open)
				{
					sql.Append(joined ? " AND (" : "(");
					joined = false;
				}
				else
				{
					sql.Append(')');
					joined = true;
				}
			}
			return sql.ToString();
		}

		private static string Condition(WhereParameter parameter, FbCommand command)
		{
			string column = BusinessEntity.Quote(parameter.Column);
			switch (parameter.Operator)
			{
				case WhereParameter.Operand.IsNull:
					return column + " IS NULL";
				case WhereParameter.Operand.IsNotNull:
					return column + " IS NOT NULL";
				case WhereParameter.Operand.Between:
					return column + " BETWEEN " + Add(command, parameter.BetweenBeginValue) + " AND " + Add(command, parameter.BetweenEndValue);
			}
			string op;
			switch (parameter.Operator)
			{
				case WhereParameter.Operand.NotEqual: op = " <> "; break;
				case WhereParameter.Operand.GreaterThan: op = " > "; break;
				case WhereParameter.Operand.GreaterThanOrEqual: op = " >= "; break;
				case WhereParameter.Operand.LessThan: op = " < "; break;
				case WhereParameter.Operand.LessThanOrEqual: op = " <= "; break;
				case WhereParameter.Operand.Like: op = " LIKE "; break;
				default: op = " = "; break;
			}
			return column + op + Add(command, parameter.Value);
		}

		private static string Add(FbCommand command, object value)
		{
			string name = "@w" + command.Parameters.Count;
			command.Parameters.Add(new FbParameter(name, BusinessEntity.ToDbValue(value)));
			return name;
		}

		/// <summary>The parameter that Where.Column returns (not a tear-off).</summary>
		private sealed class NamedParameter : WhereParameter
		{
			public NamedParameter(string column) : base(column)
			{
			}
		}
	}
}
