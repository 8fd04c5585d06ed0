namespace TelreRo.Common.Services
{
    /// <summary>
    /// The trial limit on the number of items per record type, and the notice shown when it is
    /// reached.
    /// </summary>
    public interface ITrialManagerService
    {
        /// <summary>
        /// True when a record type that already holds <paramref name="itemCount"/> items may take no
        /// more in trial mode.
        /// </summary>
        bool TrialLimitReached(int itemCount);
        void ShowTrialForm();
    }
}
