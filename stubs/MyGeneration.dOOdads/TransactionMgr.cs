// Stand-in for the MyGeneration dOOdads ORM (no registry serves it), written from the calls the
// program makes: one transaction per thread that every entity of the thread joins while it is open.
using System;
using FirebirdSql.Data.FirebirdClient;

namespace MyGeneration.dOOdads
{
	public class TransactionMgr
	{
		[ThreadStatic]
		private static TransactionMgr current;

		private int depth;
		private FbTransaction transaction;

		/// <summary>The calling thread's manager, made on first use.</summary>
		public static TransactionMgr ThreadTransactionMgr()
		{
			return current ?? (current = new TransactionMgr());
		}

		/// <summary>Drops the thread's manager; an open transaction is rolled back.</summary>
		public static void ThreadTransactionMgrReset()
		{
			if (current != null)
			{
				current.End(false);
				current = null;
			}
		}

		/// <summary>Starts (or nests in) the transaction; the database work starts with the first entity call.</summary>
		public void BeginTransaction()
		{
			this.depth++;
		}

		/// <summary>Commits when the outermost BeginTransaction is matched.</summary>
		public void CommitTransaction()
		{
			if (this.depth > 0 && --this.depth == 0)
			{
				this.End(true);
			}
		}

		/// <summary>Rolls back all the work of the transaction, however deeply nested.</summary>
		public void RollbackTransaction()
		{
			this.End(false);
		}

		/// <summary>The open transaction an entity on this thread must use, or null when there is none.</summary>
		internal static FbTransaction Enlist(string connectionString)
		{
			TransactionMgr manager = current;
			if (manager == null || manager.depth == 0)
			{
				return null;
			}
			if (manager.transaction == null)
			{
				var connection = new FbConnection(connectionString);
				connection.Open();
				manager.transaction = connection.BeginTransaction();
			}
			else if (manager.transaction.Connection.ConnectionString != connectionString)
			{
				throw new InvalidOperationException("A transaction spans one database only.");
			}
			return manager.transaction;
		}

		private void End(bool commit)
		{
			this.depth = 0;
			if (this.transaction == null)
			{
				return;
			}
			FbConnection connection = this.transaction.Connection;
			try
			{
				if (commit)
				{
					this.transaction.Commit();
				}
				else
				{
					this.transaction.Rollback();
				}
			}
			finally
			{
				this.transaction.Dispose();
				this.transaction = null;
				connection.Dispose();
			}
		}
	}
}
