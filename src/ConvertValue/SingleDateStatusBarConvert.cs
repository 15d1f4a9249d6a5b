using Quantum.FrameWorkCore.WebUI.AttributeTool;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.Service.IService.Proxy;
using System.Collections.Generic;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// Fetches status bar parameters for one status type and an optional date from the base-info
    /// service, returning an empty list instead of null.
    /// </summary>
    public class SingleDateStatusBarConvert : Quantum.FrameWorkCore.WebUI.AttributeTool.IConvertStatus, ISingleDateStatusBarConvert
    {
        public List<StatusBarPara> GetStatusBarParas(string statusType, params object[] keyValue)
        {
            // Without a warehouse config, no service call is made.
            if (CommonHelper.GetWHConfigQueryDTO() == null)
                return new List<StatusBarPara>();
            string Date = null;
            // The first key value, if present, is turned into text and passed on as the date
            // unchanged.
            if (keyValue != null && keyValue.Length > 0 && keyValue[0] != null)
                Date = System.Convert.ToString(keyValue[0]);
            return BaseInfoServiceProxy.GetInstance().GetSingleDateStatusBarConvert(statusType, Date, CommonHelper.GetWHConfigQueryDTO()) ?? new List<StatusBarPara>();
        }
    }
}
