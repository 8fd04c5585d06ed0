using System;

namespace AssetManager.BLL
{
    /// <summary>
    /// Carries whether the login request comes from start-up (true) or from a ReadOnly save attempt
    /// (false).
    /// </summary>
    public class AuthenticateUserEventArgs : EventArgs
    {
        public AuthenticateUserEventArgs(bool autoLoginEnabled)
        {
            AutoLoginEnabled = autoLoginEnabled;
        }

        /// <summary>
        /// True indicates that this event was fired as the first database access;
        /// false indicates that this event was fired by an authorization request
        /// (someone requested modify access while in read-only mode).
        /// </summary>
        public bool AutoLoginEnabled
        { get;set; }
    }
 }
