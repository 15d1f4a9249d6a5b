/*
 * Provides the control-declaration dictionary for a warehouse. The service already returns a
 * finished dictionary, which is cached under the warehouse GID plus "control_declaration" for one
 * hour and returned as it is, with no filtering or language handling.
 */
using Quantum.FrameWorkCore.Cache;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using System;
using System.Collections.Generic;
using SCM.RoleManage.DTO;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// 转换管制申报
    /// </summary>
    public class ConvertControlDeclaration : ConvertDataWithPerRequestDataBase, IConvertControlDeclaration
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param,WHConfigQueryDTO wh)
        {
            string configType = "control_declaration";
            string cacheKey = wh.WH_GID + configType;
            Dictionary<string, string> cacheVal = CacheClient.Get<Dictionary<string, string>>(cacheKey);
            if (cacheVal == null || cacheVal.Count == 0)
            {
                #region"查询系统代码资料"
                cacheVal = BaseInfoServiceProxy.GetInstance().GetConvertControlDeclarationDictionary(wh);
                CacheClient.Set(cacheKey, cacheVal, DateTime.Now.AddHours(1));
                #endregion
            }
            // A null reply from the service becomes a new empty dictionary here, and an empty
            // cached entry is treated as a miss and fetched again.
            if (cacheVal == null || cacheVal.Count == 0)
                return new Dictionary<string, string>();

            return cacheVal;
        }
    }
}
