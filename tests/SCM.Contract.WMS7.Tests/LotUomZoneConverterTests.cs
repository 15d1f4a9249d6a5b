/*
 * Checks the converters for lot attribute codes, units and zones on the data of warehouses WH_LOT
 * and WH_UOM. Also checks how a warehouse converter picks its warehouse and reuses an answer
 * within one request. Calls that rely on per-request values go through TestSession.InRequest.
 */
using Quantum.FrameWorkCore.CommonModels;
using SCM.Contract.WMS7.IService.ConvertValue;
using Xunit;

namespace SCM.Contract.WMS7.Tests
{
    public class LotUomZoneConverterTests
    {
        [Fact]
        public void ConvertAttrCode_ListsAGroupInSeqOrder_OrOneEntryACode()
        {
            TestSession.SignIn("EN-US", "WH_LOT");
            var converter = new ConvertAttrCode();
            var group = TestSession.InRequest(() => converter.GetConvertDictionary("G1"));
            // Compared as a sequence, so SIZE must come before COLOR; the values mix languages as
            // the kept data gives them.
            Assert.Equal(new[] { "SIZE=大", "COLOR=Red" }, group.Select(e => $"{e.Key}={e.Value}"));
            // An empty parameter lists each code once, rather than the codes of one group.
            Assert.Equal(new Dictionary<string, string> { ["COLOR"] = "颜色", ["SIZE"] = "大" }, TestSession.InRequest(() => converter.GetConvertDictionary("")));
        }

        [Fact]
        public void ConvertLotAttributeCode_SearchesTheCodesOfAGroup()
        {
            TestSession.SignIn("EN-US", "WH_LOT");
            // The same group G1 also gives OLD, and other texts than ConvertAttrCode gives, so the
            // two converters read different data.
            Assert.Equal(new[] { "COLOR=红", "OLD=旧", "SIZE=大" },
                new ConvertLotAttributeCode().GetConvertDictionary("G1").Select(e => $"{e.Key}={e.Value}"));
        }

        [Fact]
        public void ConvertLotAttributeCodeGroup_ListsTheGroups()
        {
            TestSession.SignIn("EN-US", "WH_LOT");
            Assert.Equal(new Dictionary<string, string> { ["G1"] = "Group one", ["G2"] = "Group two" }, new ConvertLotAttributeCodeGroup().GetConvertDictionary(""));
        }

        [Fact]
        public void ConvertUom_ListsTheActiveUnits()
        {
            TestSession.SignIn("EN-US", "WH_UOM");
            // Per the test name, only active units come back, here EA and CS.
            Assert.Equal(new Dictionary<string, string> { ["EA"] = "Each", ["CS"] = "Case" }, new ConvertUom().GetConvertDictionary(""));
        }

        [Fact]
        public void ConvertZone_CountsYAndShiAsActive()
        {
            TestSession.SignIn("EN-US", "WH_UOM");
            // Per the test name, both Y and the other active spelling count, so Z1 and Z2 both
            // appear.
            Assert.Equal(new Dictionary<string, string> { ["Z1"] = "Zone one", ["Z2"] = "Zone two" }, new ConvertZone().GetConvertDictionary(""));
        }

        [Fact]
        public void WarehouseConverters_AnswerForTheGivenWarehouse_OnceARequest()
        {
            var converter = new ConvertLotAttributeCodeGroup();
            TestSession.SignIn("EN-US");
            // With no warehouse signed in, the answer is empty.
            Assert.Empty(TestSession.InRequest(() => converter.GetConvertDictionary("")));

            TestSession.SignIn("EN-US", "WH_REQ");
            // A warehouse passed in the call wins over the signed-in WH_REQ, so WH_OTHER's group
            // comes back.
            Assert.Equal(new Dictionary<string, string> { ["G8"] = "Other group" },
                TestSession.InRequest(() => converter.GetConvertDictionary("", new DTO_WMS_WAREHOUSE_INFO { WH_GID = "WH_OTHER" })));

            // Both calls run in one request, and the second gets back the very same dictionary
            // instance as the first.
            var (first, second) = TestSession.InRequest(() => (converter.GetConvertDictionary(""), converter.GetConvertDictionary("")));
            Assert.Equal(new Dictionary<string, string> { ["G9"] = "Request group" }, first);
            Assert.Same(first, second);
            // A new request builds a new dictionary even with the same converter instance, so the
            // reuse lasts one request, not the converter's life.
            Assert.NotSame(first, TestSession.InRequest(() => converter.GetConvertDictionary("")));
        }
    }
}
