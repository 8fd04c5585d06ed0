// Stand-in for the MyGeneration dOOdads ORM (no registry serves it), written from the calls the
// program makes: one condition of a dynamic query's WHERE clause, and the generated Where helper.
using System;

namespace MyGeneration.dOOdads
{
	/// <summary>
	/// One condition on a column. Its Conjuction joins it to the condition or parenthesis before it.
	/// </summary>
	public class WhereParameter
	{
		public enum Operand { Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual, Like, IsNull, IsNotNull, Between }

		/// <summary>The code uses both spellings.</summary>
		public enum Conj { And, Or, AND = And, OR = Or }

		public enum Dir { ASC, DESC }

		public WhereParameter(string column)
		{
			this.Column = column;
		}

		public string Column { get; }

		public object Value { get; set; }

		public Operand Operator { get; set; } = Operand.Equal;

		public Conj Conjuction { get; set; } = Conj.And;

		public object BetweenBeginValue { get; set; }

		public object BetweenEndValue { get; set; }
	}

	/// <summary>
	/// Base of the generated Where classes: each column property returns the query's parameter for
	/// that column (created on first use), or a new one each time on a TearOff.
	/// </summary>
	public abstract class WhereClauseBase
	{
		private readonly bool tearOff;

		protected WhereClauseBase(BusinessEntity entity, bool tearOff)
		{
			this.Entity = entity;
			this.tearOff = tearOff;
		}

		protected BusinessEntity Entity { get; }

		protected WhereParameter Get(string column)
		{
			return this.Entity.Query.GetWhereParameter(column, this.tearOff);
		}

		/// <summary>Drops every condition of the query.</summary>
		public void WhereClauseReset()
		{
			this.Entity.Query.FlushWhereParameters();
		}
	}
}
