/*
 * Sets up one promotion for the inherited base type: its name, the settings key LastWEPopUpShown,
 * a WebEditionPopUp form as view, first-show day 5 and frequency 30.
 */
using System.Windows.Forms;

using AssetManager.Forms;

using TelreRo.Common.Services.PromotionsService;

namespace AssetManager.Models.Promotions;

public class AssetManagerWebEditionPromotion : BasePromotion
{
    public AssetManagerWebEditionPromotion()
    {
        Name = "AssetManagerWebEditionPromotion";
        AppSettingsName = "LastWEPopUpShown";
        View = new WebEditionPopUp();
        ShowFirstOnDay = 5;
        Frequency = 30;
    }
}
