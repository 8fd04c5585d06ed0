// Files outside TelreRo.Common that import both System and TelreRo.Common mean
// System.Environment when they write Environment; this alias keeps that name unambiguous.
// Code inside the TelreRo.Common namespaces writes System.Environment.
global using Environment = System.Environment;

namespace TelreRo.Common
{
    /// <summary>
    /// The machine and user that audit entries name.
    /// </summary>
    public static class Environment
    {
        public static string MachineName
        {
            get { return System.Environment.MachineName; }
        }

        /// <summary>
        /// The user as "domain\user", the form the asset history keeps.
        /// </summary>
        public static string UserName
        {
            get { return System.Environment.UserDomainName + "\\" + System.Environment.UserName; }
        }
    }
}
