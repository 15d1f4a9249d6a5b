/*
 * Runs each listed converter against the data kept for warehouse WH_LIST and compares its whole
 * answer, in order, with an expected key=value list.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.WMS7.IService.ConvertValue;
using SCM.WMS7.DTO.ConvertValue;
using Xunit;

namespace SCM.Contract.WMS7.Tests
{
    public class ListConverterTests
    {
        /// <summary>
        /// Each row gives a converter type, the parameter it reads and the expected pairs joined
        /// with semicolons. The two ConvertTableFields rows differ only after the &amp;: with
        /// RECEIPT, OWNER_ID is left out, and when empty all three fields are kept.
        /// </summary>
        [Theory]
        [InlineData(typeof(ConvertAllocateStrategyCode), "", "AS1=Strategy one;AS2=Strategy two")]
        [InlineData(typeof(ConvertPutawayStrategyCode), "", "PS1=Putaway one")]
        [InlineData(typeof(ConvertBillTable), "", "T1=Storage")]
        [InlineData(typeof(ConvertPriceMethod), "", "PM1=By weight")]
        [InlineData(typeof(ConvertLotTemplate), "", "LT1=Default")]
        [InlineData(typeof(ConvertServiceType), "", "BS1=Handling")]
        [InlineData(typeof(ConvertLabelManage), "A,B", "L1=Fragile;L2=Cold")]
        [InlineData(typeof(ConvertInterfaceSetting), "", "IF1=ERP")]
        [InlineData(typeof(ConvertCustStatusCode), "QC", "10=Waiting;20=Passed")]
        [InlineData(typeof(ConvertCustStatusTypeCode), "RECEIPT", "QC=Quality check;PUT=Putaway")]
        [InlineData(typeof(ConvertControlDeclaration), "", "CD1=Customs")]
        [InlineData(typeof(ConvertABCRuleData), "", "A=Fast movers")]
        [InlineData(typeof(ConvertBaseInfoCode), "SKU", "S1=Pen")]
        [InlineData(typeof(ConvertUserId), "ADMIN", "u1=Alice")]
        [InlineData(typeof(ConvertTableFields), "receipt&RECEIPT", "RECEIPT_ID=Receipt;RECEIPT_DATE=Date")]
        [InlineData(typeof(ConvertTableFields), "receipt&", "RECEIPT_ID=Receipt;OWNER_ID=Owner;RECEIPT_DATE=Date")]
        [InlineData(typeof(ConvertPrintPoint), "", "PP1=Dock printer")]
        [InlineData(typeof(ConvertWorkGroup), "", "WG1=Night shift")]
        public void Converter_ListsTheWarehouseData(Type converterType, string param, string expected)
        {
            TestSession.SignIn("EN-US", "WH_LIST");
            // Activator needs a public parameterless constructor on every listed converter type.
            var converter = (IConvertValue)Activator.CreateInstance(converterType);
            // Joining keeps the order of the pairs, so a converter that returned the right pairs
            // in another order would fail.
            Assert.Equal(expected, string.Join(";", converter.GetConvertDictionary(param).Select(e => $"{e.Key}={e.Value}")));
        }
    }
}
