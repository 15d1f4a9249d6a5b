/*
 * Checks the converters that build their lists by reflection over DTO types and enums. Their texts
 * come from the resources TestSession loads for the signed-in language, and a name with no
 * resource text comes back as its own text.
 */
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Contract.WMS7.IService.ConvertValue;
using Xunit;

namespace SCM.Contract.WMS7.Tests
{
    public class ReflectionConverterTests
    {
        [Fact]
        public void ConvertClassField_MapsPropertiesToResourceTexts()
        {
            TestSession.SignIn("EN-US");
            var dic = new ConvertClassField().GetConvertDictionary("SCM.WMS7.DTO.Query.UomQueryDTO");
            // UOM_ID has an EN-US resource; UOM_NAME and IS_ACTIVE have none and keep their
            // property names.
            Assert.Equal(new Dictionary<string, string> { ["UOM_ID"] = "Unit", ["UOM_NAME"] = "UOM_NAME", ["IS_ACTIVE"] = "IS_ACTIVE" }, dic);
            // A type name that cannot be found throws, unlike the enum converters below, which
            // answer empty.
            Assert.Throws<BusinessException>(() => new ConvertClassField().GetConvertDictionary("NoSuchDTO"));
        }

        [Fact]
        public void ConvertDtoCode_ListsTheFieldsOfEachDto()
        {
            TestSession.SignIn("EN-US");
            var converter = new ConvertDtoCode();
            // SHIPPING_ORDER gives two fields, without the ORDER_DATE that
            // ConvertShippingOrderColumn lists.
            Assert.Equal(new Dictionary<string, string> { ["SHIPPING_ORDER_ID"] = "Shipping order", ["EXTERNAL_ORDER_ID"] = "External order" },
                converter.GetConvertDictionary("SHIPPING_ORDER"));
            Assert.Equal(new Dictionary<string, string> { ["SKU_ID"] = "SKU" }, converter.GetConvertDictionary("MAINTENANCE_DIMENSION"));
            // A DTO class name also works and gives all five properties, the texts falling back to
            // the names where EN-US has no resource.
            Assert.Equal(new Dictionary<string, string> { ["LPN_ID"] = "LPN_ID", ["OWNER_ID"] = "OWNER_ID", ["SKU_ID"] = "SKU", ["LOT_ATTR01"] = "LOT_ATTR01", ["LOT_ATTR02"] = "LOT_ATTR02" },
                converter.GetConvertDictionary("LotAttributeEditDTO"));
            // An unknown code gives an empty list, not an error.
            Assert.Empty(converter.GetConvertDictionary("OTHER"));
        }

        [Theory]
        [InlineData("AreaAuthFilterLevel")]
        [InlineData("SCM.WMS7.DTO.Enum.AreaAuthFilterLevel")]
        public void EnumConverters_TranslateAnEnumByShortOrFullName(string name)
        {
            TestSession.SignIn("EN-US");
            // ConvertEnumCode keys by the numeric value and the other two by the member name; all
            // three take the text from the None resource.
            Assert.Equal(new Dictionary<string, string> { ["0"] = "No filter" }, new ConvertEnumCode().GetConvertDictionary(name));
            Assert.Equal(new Dictionary<string, string> { ["None"] = "No filter" }, new ConvertEnumName().GetConvertDictionary(name));
            Assert.Equal(new Dictionary<string, string> { ["None"] = "No filter" }, new ConvertEnumCodeAndDescr().GetConvertDictionary(name));
        }

        [Theory]
        [InlineData("NoSuchEnum")]
        [InlineData("SCM.WMS7.DTO.Query.UomQueryDTO")]
        public void EnumConverters_AnswerEmptyForANameThatIsNoEnum(string name)
        {
            // No sign-in is needed here; a missing type and a class that is not an enum both give
            // an empty answer.
            Assert.Empty(new ConvertEnumCode().GetConvertDictionary(name));
            Assert.Empty(new ConvertEnumName().GetConvertDictionary(name));
            Assert.Empty(new ConvertEnumCodeAndDescr().GetConvertDictionary(name));
        }

        [Fact]
        public void ConvertShippingOrderColumn_LeavesOutHiddenAndCollectionColumns_InEachUsersLanguage()
        {
            TestSession.SignIn("EN-US");
            Assert.Equal(new Dictionary<string, string> { ["SHIPPING_ORDER_ID"] = "Shipping order", ["EXTERNAL_ORDER_ID"] = "External order", ["ORDER_DATE"] = "Order date" },
                new ConvertShippingOrderColumn().GetConvertDictionary(null));
            TestSession.SignIn("ZH-CN");
            // Signing in with ZH-CN changes the text, so the columns are read in the current
            // user's language at each call.
            Assert.Equal("出库单号", new ConvertShippingOrderColumn().GetConvertDictionary(null)["SHIPPING_ORDER_ID"]);
        }
    }
}
