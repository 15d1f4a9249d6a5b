/*
 * Returns the active customized status codes of the status type named in param, as an
 * ID-to-description dictionary in SEQ_NO order. All customization statuses for the warehouse are
 * cached together under the GID plus "customization_status", with no expiry passed, and are
 * filtered on each call.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using System.Collections.Generic;
using System.Linq;
using SCM.RoleManage.DTO;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// 转换个性化状态代码
    /// </summary>
    public class ConvertCustStatusCode : ConvertDataWithPerRequestDataBase, IConvertCustStatusCode
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param,WHConfigQueryDTO wh)
        {
            string configType = "customization_status";
            string cacheKey = wh.WH_GID + configType;
            List<CustomizationStatusQueryDTO> cacheVal = CacheClient.Get<List<CustomizationStatusQueryDTO>>(cacheKey);
            if (cacheVal == null || cacheVal.Count == 0)
            {
                #region"查询系统代码资料"
                cacheVal = BaseInfoServiceProxy.GetInstance().GetAllCustomizationStatus(wh);
                CacheClient.Set(cacheKey, cacheVal);
                #endregion
            }
            if (cacheVal == null || cacheVal.Count == 0)
                return new Dictionary<string, string>();

            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Both the type and the IS_ACTIVE comparisons are exact and case-sensitive, so rows
            // marked "y" are left out; a repeated STATUS_ID within the type makes Add throw.
            foreach (var item in cacheVal.Where(a => a.STATUS_TYPE == param && a.IS_ACTIVE == "Y").OrderBy(o => o.SEQ_NO).ToList())
            {
                dict.Add(item.STATUS_ID, item.STATUS_DESC);
            }
            return dict;
        }
    }
}
