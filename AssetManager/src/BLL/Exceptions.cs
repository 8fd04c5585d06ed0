/*
 * Defines the exceptions the business classes throw to refuse a save or an invalid value. Each
 * derives from ApplicationException, and its three constructors pass an optional message and inner
 * exception straight to the base class.
 */
using System;

namespace AssetManager.BLL
{
    /// <summary>
    /// Thrown by the Save overrides when DatabaseSecurity.CheckAuthorizationToModify returns false,
    /// meaning the session is still read-only after the optional password prompt.
    /// </summary>
    public class AuthorizationFailedException : ApplicationException
    {
        public AuthorizationFailedException()
            : base()
        {
        }
        public AuthorizationFailedException(string s)
            : base(s)
        {
        }
        public AuthorizationFailedException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
    /// <summary>
    /// Thrown when a location would become its own parent or the child of one of its own
    /// descendants.
    /// </summary>
    public class RecursiveLocationException : ApplicationException
    {
        public RecursiveLocationException()
            : base()
        {
        }
        public RecursiveLocationException(string s)
            : base(s)
        {
        }
        public RecursiveLocationException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
    /// <summary>
    /// The personnel group counterpart of RecursiveLocationException; the parameterless form is
    /// thrown when a group is made its own direct parent.
    /// </summary>
    public class RecursivePersonnelGroupException : ApplicationException
    {
        public RecursivePersonnelGroupException()
            : base()
        {
        }
        public RecursivePersonnelGroupException(string s)
            : base(s)
        {
        }
        public RecursivePersonnelGroupException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
    /// <summary>
    /// Thrown by Personnel.Save when the object holds no rows and its row is not being deleted.
    /// </summary>
    public class NullPersonnelException : ApplicationException
    {
        public NullPersonnelException()
            : base()
        {
        }
        public NullPersonnelException(string s)
            : base(s)
        {
        }
        public NullPersonnelException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
    /// <summary>
    /// Thrown when a new or changed personnel number matches one already stored.
    /// </summary>
    public class InvalidPersonnelNumberException : ApplicationException
    {
        public InvalidPersonnelNumberException()
            : base()
        {
        }
        public InvalidPersonnelNumberException(string s)
            : base(s)
        {
        }
        public InvalidPersonnelNumberException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
    /// <summary>
    /// Thrown when the personnel number column is still null at save time.
    /// </summary>
    public class MissingPersonnelNumberException : ApplicationException
    {
        public MissingPersonnelNumberException()
            : base()
        {
        }
        public MissingPersonnelNumberException(string s)
            : base(s)
        {
        }
        public MissingPersonnelNumberException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }

    public class MissingPersonException : ApplicationException
    {
        public MissingPersonException()
            : base()
        {
        }
        public MissingPersonException(string s)
            : base(s)
        {
        }
        public MissingPersonException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
}
