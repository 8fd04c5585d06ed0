using TelreRo.Common.Services;

namespace AssetManager.Factories
{
    /// <summary>
    /// Creates the trial service with the trial limit of 10 items per record type.
    /// </summary>
    public class TrialManagerServiceFactory
    {
        public const int TrialItemLimit = 10;

        public ITrialManagerService GetTrialManagerService()
        {
            return new TrialManagerService(TrialItemLimit);
        }
    }
}
