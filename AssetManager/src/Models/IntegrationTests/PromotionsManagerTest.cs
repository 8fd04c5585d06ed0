/*
 * Integration checks for the promotions pop-up logic. Each sub-test builds a PromotionsFactory
 * over the shared TelreRo.Common.AppSettings.Default with an edition name. It writes FirstRun and
 * the LastWEPopUpShown, LastEEPopUpShown and LastTMPopUpShown dates so that a chosen promotion is
 * due or not, then runs PromotionsManager.ShowPromotions with this test passed in. FormatString is
 * set before the run and reused to build the expected text, which is compared with DebugResult
 * afterwards. Because the settings object is shared, a sub-test inherits any value it does not
 * overwrite from the one run before it.
 */
using AssetManager.Factories;
using BLL.Entities;
using TelreRo.Common.Services.IntegrationTestService;
using TelreRo.Common.Services.IntegrationTests;
using System;

namespace AssetManager.Models.IntegrationTests
{
    public class PromotionsManagerTest : BaseIntegrationTest
    {
        #region Constants
        /// <summary>
        /// Expected text when the manager records a new last-shown date: {0} is the promotion name
        /// and {1} the date.
        /// </summary>
        private const string LastShownFormatString = "Set LastShownDate setting for {0} to: {1}";
        /// <summary>
        /// Expected text when a promotion opens, where {0} is the promotion name.
        /// </summary>
        private const string OpenedPromotionFormatString = "Opened promotion: {0}";
        #endregion

        public PromotionsManagerTest(string name) : base(name)
        {
        }

        /// <summary>
        /// Every sub-test builds its factory on the same TelreRo.Common.AppSettings.Default. A
        /// newline after each one keeps the results on separate lines.
        /// </summary>
        public override void RunTest()
        {
            // Order matters: SetLastShownWebEditionPromotionTest leaves FirstRun true and never
            // sets LastEEPopUpShown or LastTMPopUpShown. It therefore runs with the 365-day and
            // 5-day values left by this first test. Each later sub-test sets FirstRun back to
            // false.
            WebEditionPromotionOpenTest();
            DisplayResult += Environment.NewLine;

            SetLastShownWebEditionPromotionTest();
            DisplayResult += Environment.NewLine;

            WebEditionPromotionOpenOnlyOneTest();
            DisplayResult += Environment.NewLine;

            TrainingManagerPromotionOpenTest();
            DisplayResult += Environment.NewLine;

            OpenOnlyOneTest();
            DisplayResult += Environment.NewLine;
        }

        private void WebEditionPromotionOpenTest()
        {
            try
            {
                PromotionsFactory factory = new PromotionsFactory(TelreRo.Common.AppSettings.Default, "Enterprise Edition");
                // Frequency comes from the factory, so the dates below follow whatever interval
                // the promotion is configured with.
                int frequency = factory.GetPromotionByName("AssetManagerWebEditionPromotion").Frequency;

                factory.ApplicationSettings["FirstRun"] = false;
                // One day past the interval: a Frequency of 30 gives 31 days ago, so the web
                // edition promotion is overdue. The training promotion, shown 5 days ago, is not
                // the expected result.
                factory.ApplicationSettings["LastWEPopUpShown"] = DateTime.Today.AddDays(-frequency - 1);
                factory.ApplicationSettings["LastEEPopUpShown"] = DateTime.Today.AddDays(-365);
                factory.ApplicationSettings["LastTMPopUpShown"] = DateTime.Today.AddDays(-5);

                TelreRo.Common.Services.PromotionsService.PromotionsManager manager = new TelreRo.Common.Services.PromotionsService.PromotionsManager(factory, this);
                this.FormatString = OpenedPromotionFormatString;
                manager.ShowPromotions();

                // Only this promotion's message counts as success, and any other DebugResult is
                // reported as Failed, including an empty one when nothing opened.
                string expectedResult = string.Format(this.FormatString, "AssetManagerWebEditionPromotion");
                DisplayResult += DebugResult == expectedResult ? "Succeeded: " + GetCaller() + DebugResult :
                    "Failed: " + GetCaller() + " " + DebugResult;
            }
            catch (Exception ex)
            {
                DisplayResult = "Failed: " + ex;
            }
            finally
            {
                // Runs even after an exception, so a leftover DebugResult cannot carry into the
                // next sub-test's comparison.
                DebugResult = string.Empty;
            }
        }

        private void WebEditionPromotionOpenOnlyOneTest()
        {
            try
            {
                PromotionsFactory factory = new PromotionsFactory(TelreRo.Common.AppSettings.Default, "Standard Edition");
                factory.ApplicationSettings["FirstRun"] = false;

                int frequency = factory.GetPromotionByName("AssetManagerWebEditionPromotion").Frequency;

                factory.ApplicationSettings["LastWEPopUpShown"] = DateTime.Today.AddDays(-frequency - 1);
                // Standard Edition with the enterprise promotion 1000 days old: although that date
                // is long past, only the web edition message is accepted.
                factory.ApplicationSettings["LastEEPopUpShown"] = DateTime.Today.AddDays(-1000);
                factory.ApplicationSettings["LastTMPopUpShown"] = DateTime.Today.AddDays(-5);

                TelreRo.Common.Services.PromotionsService.PromotionsManager manager = new TelreRo.Common.Services.PromotionsService.PromotionsManager(factory, this);
                this.FormatString = OpenedPromotionFormatString;
                manager.ShowPromotions();

                string expectedResult = string.Format(this.FormatString, "AssetManagerWebEditionPromotion");
                DisplayResult += DebugResult == expectedResult ? "Succeeded: " + GetCaller() + " " + DebugResult :
                    "Failed: " + GetCaller() + " " + DebugResult;
            }
            catch (Exception ex)
            {
                DisplayResult = "Failed: " + ex;
            }
            finally
            {
                DebugResult = string.Empty;
            }
        }

        private void OpenOnlyOneTest()
        {
            try
            {
                PromotionsFactory factory = new PromotionsFactory(TelreRo.Common.AppSettings.Default, "Standard Edition");
                factory.ApplicationSettings["FirstRun"] = false;

                // The web edition promotion, shown 5 days ago, is not expected, while the
                // enterprise and training promotions are both 1000 days old.
                factory.ApplicationSettings["LastWEPopUpShown"] = DateTime.Today.AddDays(-5);
                factory.ApplicationSettings["LastEEPopUpShown"] = DateTime.Today.AddDays(-1000);
                factory.ApplicationSettings["LastTMPopUpShown"] = DateTime.Today.AddDays(-1000);

                TelreRo.Common.Services.PromotionsService.PromotionsManager manager = new TelreRo.Common.Services.PromotionsService.PromotionsManager(factory, this);
                this.FormatString = OpenedPromotionFormatString;
                manager.ShowPromotions();

                // Either overdue promotion's message passes, but DebugResult must equal one of
                // them exactly.
                string expectedResult = string.Format(this.FormatString, "EnterpriseEditionPromotion");
                string expectedResult2 = string.Format(this.FormatString, "TrainingManagerPromotion");
                DisplayResult += DebugResult == expectedResult || DebugResult == expectedResult2 ? "Succeeded: " + GetCaller() + " " + DebugResult :
                    "Failed: " + GetCaller() + " " + DebugResult;
            }
            catch (Exception ex)
            {
                DisplayResult = "Failed: " + ex;
            }
            finally
            {
                DebugResult = string.Empty;
            }
        }

        private void TrainingManagerPromotionOpenTest()
        {
            try
            {
                PromotionsFactory factory = new PromotionsFactory(TelreRo.Common.AppSettings.Default, "Enterprise Edition");
                factory.ApplicationSettings["FirstRun"] = false;

                int frequency = factory.GetPromotionByName("TrainingManagerPromotion").Frequency;

                factory.ApplicationSettings["LastWEPopUpShown"] = DateTime.Today.AddDays(-5);
                factory.ApplicationSettings["LastEEPopUpShown"] = DateTime.Today.AddDays(-365);
                // Mirrors the web edition case for the training promotion: its last date sits
                // Frequency + 1 days back, so a Frequency of 15 gives 16 days ago.
                factory.ApplicationSettings["LastTMPopUpShown"] = DateTime.Today.AddDays(-frequency - 1);

                TelreRo.Common.Services.PromotionsService.PromotionsManager manager = new TelreRo.Common.Services.PromotionsService.PromotionsManager(factory, this);
                this.FormatString = OpenedPromotionFormatString;
                manager.ShowPromotions();

                string expectedResult = string.Format(this.FormatString, "TrainingManagerPromotion");
                DisplayResult += DebugResult == expectedResult ? "Succeeded: " + GetCaller() + " " + DebugResult :
                    "Failed: " + GetCaller() + " " + DebugResult;
            }
            catch (Exception ex)
            {
                DisplayResult = "Failed: " + ex;
            }
            finally
            {
                DebugResult = string.Empty;
            }
        }

        private void SetLastShownWebEditionPromotionTest()
        {
            try
            {
                PromotionsFactory factory = new PromotionsFactory(TelreRo.Common.AppSettings.Default, "Enterprise Edition");

                var promotion = factory.GetPromotionByName("AssetManagerWebEditionPromotion");
                // FirstRun true with a last-shown date of DateTime.MinValue puts the web edition
                // promotion in its never-shown state. The expected output here is the last-shown
                // message, not an opened one.
                factory.ApplicationSettings["FirstRun"] = true;
                factory.ApplicationSettings["LastWEPopUpShown"] = DateTime.MinValue;

                TelreRo.Common.Services.PromotionsService.PromotionsManager manager = new TelreRo.Common.Services.PromotionsService.PromotionsManager(factory, this);
                this.FormatString = LastShownFormatString;
                manager.ShowPromotions();

                // The expected date is Today minus (Frequency − ShowFirstOnDay) days, so a
                // Frequency of 30 and a ShowFirstOnDay of 7 give 23 days ago.
                string expectedResult = string.Format(this.FormatString, "AssetManagerWebEditionPromotion", DateTime.Today.AddDays(-(promotion.Frequency - promotion.ShowFirstOnDay)));
                DisplayResult += DebugResult == expectedResult ? "Succeeded: " + GetCaller() + " " + DebugResult :
                    "Failed: " + GetCaller() + " " + DebugResult;
            }
            catch (Exception ex)
            {
                DisplayResult = "Failed: " + ex;
            }
            finally
            {
                DebugResult = string.Empty;
            }
        }
    }
}
