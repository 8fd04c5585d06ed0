namespace TelreRo.Common.Services
{
    /// <summary>
    /// Applies the trial limit and shows the trial notice (<see cref="global::AssetManager.TrialMode"/>).
    /// </summary>
    public class TrialManagerService : ITrialManagerService
    {
        private readonly int itemLimit;

        public TrialManagerService(int itemLimit)
        {
            this.itemLimit = itemLimit;
        }

        public bool TrialLimitReached(int itemCount)
        {
            return itemCount >= itemLimit;
        }

        public void ShowTrialForm()
        {
            using (var trialMode = new global::AssetManager.TrialMode())
            {
                trialMode.ShowDialog();
            }
        }
    }
}
