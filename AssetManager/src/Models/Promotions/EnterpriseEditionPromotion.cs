/*
 * Sets up one promotion for the base type: its name, settings key LastEEPopUpShown, an
 * EnterpriseEditionPopUp view, first-show day 10 and frequency 45.
 */
using System.Windows.Forms;

using TelreRo.Common.Services.PromotionsService;

namespace AssetManager.Models.Promotions;

public class EnterpriseEditionPromotion : BasePromotion
{
    public EnterpriseEditionPromotion()
    {
        Name = "EnterpriseEditionPromotion";
        AppSettingsName = "LastEEPopUpShown";
        View = new EnterpriseEditionPopUp();
        ShowFirstOnDay = 10;
        Frequency = 45;
    }
}
