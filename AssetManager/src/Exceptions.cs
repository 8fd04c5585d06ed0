/*
 * Declares two exception types that derive from ApplicationException, each with the standard
 * empty, message, and message-plus-inner-exception constructors.
 */
using System;

namespace AssetManager
{
	public class RemoteDatabaseNotAvailableException : ApplicationException
	{
		#region Constructors
		public RemoteDatabaseNotAvailableException()
			: base()
		{}
		public RemoteDatabaseNotAvailableException(string s)
			: base(s)
		{}
		/// <summary>
		/// Passes the causing exception to the base, so callers can read it from InnerException.
		/// </summary>
		public RemoteDatabaseNotAvailableException(string s, Exception ex)
			: base(s, ex)
		{}
		#endregion Constructors 
	} //public class RemoteDatabaseNotAvailableException
	/// <summary>
	/// Shares the base type above, so a single ApplicationException handler catches both types.
	/// </summary>
	public class UnsupportedLanguageException : ApplicationException
	{
		#region Constructors
		public UnsupportedLanguageException()
			: base()
		{}
		public UnsupportedLanguageException(string s)
			: base(s)
		{}
		public UnsupportedLanguageException(string s, Exception ex)
			: base(s, ex)
		{}
		#endregion Constructors 
	} //public class UnsupportedLanguageException
} //namespace AssetManager
