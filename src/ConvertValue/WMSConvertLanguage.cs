/*
 * Translates a text into the user's language through the base-info service, but only when a system
 * setting, read once per request, is Y. Otherwise, and whenever the user is not logged in or the
 * call fails, the input comes back unchanged.
 */
using Quantum.FrameWorkCore.Log;
using Quantum.FrameWorkCore.UserSession;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using System;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class WMSConvertLanguage : IWMSConvertLanguage
    {

        /// <summary>
        /// Holds the setting result per instance, so later calls on the same object skip both
        /// lookups.
        /// </summary>
        private bool? _isNeedConvertLanguage;
        private bool IsNeedConvertLanguage
        {
            get
            {
                if (!_isNeedConvertLanguage.HasValue)
                {
                    var skey = "SYS-10164";
                    var cacheKey = "SysSetting-" + skey;
                    var result = PerRequestData.GetCallContextValue(cacheKey) as string;
                    // A missing setting value is stored as N in the per-request data, so later
                    // reads in the same request find N there instead of calling the service again.
                    if (string.IsNullOrEmpty(result))
                    {
                        result = (BaseInfoServiceProxy.GetInstance().GetSysSetting(skey, CommonHelper.GetWHConfigQueryDTO()))?.VALUE;
                        if (string.IsNullOrEmpty(result))
                        {
                            result = "N";
                        }
                        PerRequestData.SetCallContextValue(cacheKey, result);
                    }
                    _isNeedConvertLanguage = result == "Y";
                }
                return _isNeedConvertLanguage.Value;
            }
        }
        public string GetConvertDictionary(string param)
        {
            if (!IsNeedConvertLanguage)
            {
                return param;
            }
            try
            {
                if (UserContext.IsLogin())
                {
                    var userLanguages = UserContext.GetUserLanguages();
                    return BaseInfoServiceProxy.GetInstance().GetConvertWMSConvertLanguage(param, userLanguages);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, and the method then falls through to return param.
                LogEx.LogError(ex.Message);
            }
            return param;
        }
    }
}
