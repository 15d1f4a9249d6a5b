// The converter contracts: the framework picks a converter by one of these interfaces.
using Quantum.FrameWorkCore.WebUI.AttributeTool;

namespace SCM.Contract.ConvertValue.WMS7
{
    /// <summary>
    /// Each marker interface here adds nothing to IConvertValue, so each converter gives its
    /// key-to-text dictionary through GetConvertDictionary alone. Program.Print prints any of them
    /// through that one path.
    /// </summary>
    public interface IConvertABCRuleData : IConvertValue { }
    public interface IConvertAllocateStrategyCode : IConvertValue { }
    public interface IConvertAttrCode : IConvertValue { }
    public interface IConvertBaseInfoCode : IConvertValue { }
    public interface IConvertBillTable : IConvertValue { }
    public interface IConvertCarrierSysCode : IConvertValue { }
    public interface IConvertClassField : IConvertValue { }
    public interface IConvertControlDeclaration : IConvertValue { }
    public interface IConvertCustStatusCode : IConvertValue { }
    public interface IConvertCustStatusTypeCode : IConvertValue { }
    public interface IConvertDtoCode : IConvertValue { }
    public interface IConvertEnumCode : IConvertValue { }
    public interface IConvertEnumCodeAndDescr : IConvertValue { }
    public interface IConvertEnumName : IConvertValue { }
    public interface IConvertInterfaceSetting : IConvertValue { }
    public interface IConvertLabelManage : IConvertValue { }
    public interface IConvertLotAttributeCode : IConvertValue { }
    public interface IConvertLotAttributeCodeGroup : IConvertValue { }
    public interface IConvertLotTemplate : IConvertValue { }
    public interface IConvertPriceMethod : IConvertValue { }
    public interface IConvertPrintPoint : IConvertValue { }
    public interface IConvertPutawayStrategyCode : IConvertValue { }
    public interface IConvertServiceType : IConvertValue { }
    public interface IConvertShippingOrderColumn : IConvertValue { }
    public interface IConvertSysCode : IConvertValue { }
    public interface IConvertSysCodePart : IConvertValue { }
    public interface IConvertSysCodeUdf : IConvertValue { }
    public interface IConvertTableFields : IConvertValue { }
    public interface IConvertUom : IConvertValue { }
    public interface IConvertUserId : IConvertValue { }
    public interface IConvertWorkGroup : IConvertValue { }
    public interface IConvertZone : IConvertValue { }

    /// <summary>
    /// It declares no member and extends nothing, so a type that implements only this interface
    /// matches none of the cases Program.Print handles and prints nothing.
    /// </summary>
    public interface IWMSConvertValue { }

    /// <summary>
    /// Unlike IConvertValue, this returns one string rather than a dictionary, and Program.Print
    /// writes that string as it comes.
    /// </summary>
    public interface IWMSConvertLanguage
    {
        string GetConvertDictionary(string param);
    }

    /// <summary>
    /// Adds nothing to IConvertStrongStatus, whose steps carry a start date, an end date and an
    /// optional "by".
    /// </summary>
    public interface IWMSStatusBarConvert : IConvertStrongStatus { }

    public interface ICustStatusBarConvert : IConvertStrongStatus { }

    /// <summary>
    /// Adds nothing to IConvertStatus, whose steps carry a single showdate.
    /// </summary>
    public interface ISingleDateStatusBarConvert : IConvertStatus { }
}
