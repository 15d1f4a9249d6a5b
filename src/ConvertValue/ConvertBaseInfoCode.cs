/*
 * Returns base-info code names for param. The service result is kept in the call-context store
 * under "ConvertBaseInfoCode-" plus param, so repeat lookups in the same context skip the remote
 * call.
 */
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.Service.IService.Proxy;
using System.Collections.Generic;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// 转换库存品名资料
    /// </summary>
    public class ConvertBaseInfoCode : IConvertBaseInfoCode
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            string key = "ConvertBaseInfoCode-" + param;
            Dictionary<string, string> retVal = PerRequestData.GetCallContextValue(key) as Dictionary<string, string>;
            if (retVal == null)
            {
                retVal = BaseInfoServiceProxy.GetInstance().GetConvertBaseInfoCodeDictionary(param, CommonHelper.GetWHConfigQueryDTO());
                // Only non-empty results are stored, so a null or empty reply is requested again
                // next time; a null reply still comes back as an empty dictionary.
                if (retVal?.Count > 0)
                {
                    PerRequestData.SetCallContextValue(key, retVal);
                }
            }
            return retVal ?? (new Dictionary<string, string>());
        }
    }
}
