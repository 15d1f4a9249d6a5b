/*
 * Turns a status type and loose key values into strong status bar parameters by passing them, with
 * the current warehouse config, to the base-info service.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.Service.IService.Proxy;
using System.Collections.Generic;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class CustStatusBarConvert : Quantum.FrameWorkCore.WebUI.AttributeTool.IConvertStrongStatus, ICustStatusBarConvert
    {
        public List<StrongStatusBarPara> GetStrongStatusBarParas(string statusType, params object[] keyValue)
        {
            // The first key value becomes Value as text and the second is parsed as Total;
            // {"A","12.5"} gives A and 12.5. An unparsable or missing second value leaves Total at
            // 0.
            string Value = null; decimal Total = 0;
            if (keyValue != null)
            {
                if (keyValue.Length > 0 && keyValue[0] != null)
                    Value = keyValue[0].ToString();
                if (keyValue.Length > 1 && keyValue[1] != null)
                    decimal.TryParse(keyValue[1].ToString(), out Total);
            }
            return BaseInfoServiceProxy.GetInstance().GetCustStatusBarConvertDictionary(statusType, Value, Total, CommonHelper.GetWHConfigQueryDTO());

        }
    }
}
