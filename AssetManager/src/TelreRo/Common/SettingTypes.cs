/*
 * Two setting scopes, Local and Roaming, with explicit values 1 and 2.
 */
namespace TelreRo.Common
{
    public enum SettingTypes
    {
        /// <summary>
        /// No member is 0, so default(SettingTypes) matches neither scope.
        /// </summary>
        Local = 1,

        Roaming = 2
    }
}
