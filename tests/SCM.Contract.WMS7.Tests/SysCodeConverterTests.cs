/*
 * Checks the system code converters on the codes kept for warehouse WH_SYS, reading them in
 * English and in Chinese.
 */
using SCM.Contract.WMS7.IService.ConvertValue;
using Xunit;

namespace SCM.Contract.WMS7.Tests
{
    public class SysCodeConverterTests
    {
        [Fact]
        public void ConvertSysCode_TranslatesActiveCodesOfSeveralTypes()
        {
            TestSession.SignIn("EN-US", "WH_SYS");
            var converter = new ConvertSysCode();
            // English text, else Chinese; a resource key's text where it has one.
            Assert.Equal(new Dictionary<string, string> { ["A1"] = "A one", ["B1"] = "On hold", ["A2"] = "甲二", ["B2"] = "B two", ["A"] = "A" },
                TestSession.InRequest(() => converter.GetConvertDictionary("A;B")));
            // After the bar only the listed codes of type A are kept: B1 belongs to B, and A2 is
            // not listed.
            Assert.Equal(new Dictionary<string, string> { ["A1"] = "A one" }, TestSession.InRequest(() => converter.GetConvertDictionary("A|A1,B1")));

            TestSession.SignIn("ZH-CN", "WH_SYS");
            Assert.Equal(new Dictionary<string, string> { ["A1"] = "甲一", ["B1"] = "冻结", ["A2"] = "甲二", ["B2"] = "乙二", ["A"] = "甲" },
                TestSession.InRequest(() => converter.GetConvertDictionary("A;B")));
        }

        [Fact]
        public void ConvertSysCodePart_KeepsTheListedCodes_EvenOneSpelledLikeTheType()
        {
            TestSession.SignIn("EN-US", "WH_SYS");
            // The first name is the type and the rest are codes. The repeated A is kept as a code,
            // and B1, of another type, is dropped.
            Assert.Equal(new Dictionary<string, string> { ["A1"] = "A one", ["A"] = "A" }, new ConvertSysCodePart().GetConvertDictionary("A,A,A1,B1"));
        }

        [Fact]
        public void ConvertSysCodeUdf_ListsTheUserDefinedCodesOfAType()
        {
            TestSession.SignIn("EN-US", "WH_SYS");
            // Of type A only A2 comes back, per the test name the one user-defined code.
            Assert.Equal(new Dictionary<string, string> { ["A2"] = "甲二" }, new ConvertSysCodeUdf().GetConvertDictionary("A"));
        }

        [Fact]
        public void ConvertCarrierSysCode_LeavesOutConfigureRule()
        {
            TestSession.SignIn("EN-US", "WH_SYS");
            // Only C1 comes back for type C; per the test name, a ConfigureRule code is left out.
            Assert.Equal(new Dictionary<string, string> { ["C1"] = "C one" }, new ConvertCarrierSysCode().GetConvertDictionary("C"));
        }
    }
}
