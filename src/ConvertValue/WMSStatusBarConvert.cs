/*
 * Turns a status type and an optional first key value into a list of status bar parameters,
 * fetched through the base-info service proxy and copied field by field from its DTOs. Each result
 * is kept in per-request call-context storage under a key built from both inputs, so later calls
 * with the same inputs in that request reuse the stored list.
 */
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using SCM.Contract.ConvertValue.WMS7;
using SCM.Contract.WMS7.IService;
using SCM.WMS7.Service.IService.Proxy;
using System.Collections.Generic;
using System.Linq;
using SCM.Contract.Common;
using SCM.WMS7.DTO;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class WMSStatusBarConvert : IWMSStatusBarConvert, IConvertStrongStatus
    {

        public List<StrongStatusBarPara> GetStrongStatusBarParas(string statusType, params object[] keyValue)
        {
            string whid = null;
            // Only the first element counts: no arguments, a null element or one whose text is
            // empty all leave whid null.
            if (keyValue != null && keyValue.Length > 0)
            {
                if (keyValue[0] != null && !string.IsNullOrEmpty(keyValue[0].ToString()))
                    whid = keyValue[0].ToString();
            }
            // The key depends on the status type and the first key value, so a missing value shares
            // one entry per status type (concatenating null adds nothing).
            string key = "WMSStatusBarConvert-" + statusType + "-" + whid;
            if (PerRequestData.GetCallContextValue(key) is List<StrongStatusBarPara> result)
                return result;
            else
            {
                // A null reply becomes an empty list, which is still stored and passes the type
                // check on later lookups, so it is not requested again under that key.
                result = (BaseInfoServiceProxy.GetInstance().GetStatusBarConvert(statusType, whid, CommonHelper.GetWHConfigQueryDTO()) ?? new List<SCM.WMS7.DTO.Common.StrongStatusBarParaDTO>())
                    .Select(item => new StrongStatusBarPara
                    {
                        sort = item.sort,
                        status = item.status,
                        by = item.by,
                        showstartdate = item.showstartdate,
                        showenddate = item.showenddate
                    })
                    .ToList();
                PerRequestData.SetCallContextValue(key, result);
                return result;
            }
             
        }
    }
}
