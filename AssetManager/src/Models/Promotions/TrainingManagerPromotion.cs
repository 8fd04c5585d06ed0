/*
 * Sets up one promotion for the base type: its name, settings key LastTMPopUpShown, a
 * TrainingManagerPopUp view, first-show day 90 and frequency 150.
 */
using System.Windows.Forms;

using TelreRo.Common.Services.PromotionsService;

namespace AssetManager.Models.Promotions;

public class TrainingManagerPromotion : BasePromotion
{
    public TrainingManagerPromotion()
    {
        Name = "TrainingManagerPromotion";
        AppSettingsName = "LastTMPopUpShown";
        View = new TrainingManagerPopUp();
        ShowFirstOnDay = 90;
        Frequency = 150;
    }
}
