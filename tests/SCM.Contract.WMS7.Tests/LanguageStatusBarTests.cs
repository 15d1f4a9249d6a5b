using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.WMS7.IService.ConvertValue;
using Xunit;

namespace SCM.Contract.WMS7.Tests
{
    public class LanguageStatusBarTests
    {
        [Fact]
        public void WMSConvertLanguage_TranslatesOnlyWhenTheSettingIsY()
        {
            // Signs in before each conversion, so the three calls differ only in the warehouse
            // whose data the converter reads.
            string Convert(string warehouse)
            {
                TestSession.SignIn("ZH-CN", warehouse);
                return TestSession.InRequest(() => new WMSConvertLanguage().GetConvertDictionary("Pallet"));
            }
            Assert.Equal("托盘", Convert("WH_LANG_Y"));
            // Chinese is asked for in every call, so the untranslated results come from the
            // warehouse alone; per the test name, only a setting of Y turns translation on.
            Assert.Equal("Pallet", Convert("WH_LANG_N"));
            Assert.Equal("Pallet", Convert("WH_UOM"));
        }

        [Fact]
        public void WMSConvertLanguage_HandsTheTextBackWithNoUserSignedIn()
        {
            // No sign-in has run in this test's async flow yet, so the text comes back unchanged.
            Assert.Equal("Pallet", TestSession.InRequest(() => new WMSConvertLanguage().GetConvertDictionary("Pallet")));
            // Signed in with no warehouse, the Chinese text does come back, unlike for the
            // WH_LANG_N and WH_UOM warehouses in the test above.
            TestSession.SignIn("ZH-CN");
            Assert.Equal("托盘", TestSession.InRequest(() => new WMSConvertLanguage().GetConvertDictionary("Pallet")));
        }

        [Fact]
        public void WMSStatusBarConvert_CarriesTheServerStepsOver_OfEachStatusType()
        {
            TestSession.SignIn("EN-US", "WH_BAR");
            IConvertStrongStatus converter = new WMSStatusBarConvert();
            // Invariant formatting fixes the dates to month/day/year. The second step has no end
            // date, so its line ends in an empty field.
            Assert.Equal(new[] { "1/Created/Alice/12/01/2026 08:00:00/12/01/2026 09:00:00", "2/Received/Bob/12/02/2026 08:00:00/" },
                converter.GetStrongStatusBarParas("RECEIPT", "R001").Select(s => FormattableString.Invariant($"{s.sort}/{s.status}/{s.by}/{s.showstartdate}/{s.showenddate}")));
            // A second status type for the same key gives its own steps, here just one.
            Assert.Equal("Putaway", converter.GetStrongStatusBarParas("PUTAWAY", "R001").Single().status);
        }

        [Fact]
        public void CustStatusBarConvert_AsksForTheValueAndTotal_ANonNumericTotalAsZero()
        {
            TestSession.SignIn("EN-US", "WH_BAR");
            IConvertStrongStatus converter = new CustStatusBarConvert();
            // A total of 5 reaches the status text. The non-numeric "many" and a missing total
            // both give the same step, as the test name says a non-numeric total counts as zero.
            Assert.Equal("Checked 5", converter.GetStrongStatusBarParas("QC", "R001", "5").Single().status);
            Assert.Equal("Not checked", converter.GetStrongStatusBarParas("QC", "R001", "many").Single().status);
            Assert.Equal("Not checked", converter.GetStrongStatusBarParas("QC", "R001").Single().status);
        }

        [Fact]
        public void SingleDateStatusBarConvert_ListsTheStepsOfADate_NoneWithNoWarehouse()
        {
            IConvertStatus converter = new SingleDateStatusBarConvert();
            TestSession.SignIn("EN-US");
            // With no warehouse the list is empty rather than an error, while WH_BAR gives one
            // step.
            Assert.Empty(converter.GetStatusBarParas("SHIP", "2026-12-01"));
            TestSession.SignIn("EN-US", "WH_BAR");
            var step = converter.GetStatusBarParas("SHIP", "2026-12-01").Single();
            // The tuple compares the sort, status and date of the single step in one assertion.
            Assert.Equal((1, "Shipped", new DateTime(2026, 12, 1, 10, 0, 0)), (step.sort, step.status, step.showdate));
        }
    }
}
