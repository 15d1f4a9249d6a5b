/*
 * Builds a lot-attribute code-to-name dictionary for a warehouse and caches the active attribute
 * codes under the GID plus "lot_attribute_code". When param names a group, only that group's codes
 * are returned, in SEQ_NO order. With no param, each CODE_ID appears once. English users get
 * CODE_NAME2 when it is non-empty and CODE_NAME otherwise; every other language gets CODE_NAME.
 */
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.Contract.Common;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using System;
using System.Collections.Generic;
using System.Linq;
using SCM.RoleManage.DTO;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// 转换属性资料
    /// </summary>
    public class ConvertAttrCode : ConvertDataWithPerRequestDataBase, IConvertAttrCode
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();

        protected override Dictionary<string, string> GetData(string param,WHConfigQueryDTO wh)
        {
            string configType = "LOT_ATTRIBUTE_CODE";
            string cacheKey = wh.WH_GID + configType.ToLower();
            List<LotAttributeCodeQueryDTO> cacheVal = CacheClient.Get<List<LotAttributeCodeQueryDTO>>(cacheKey);
            if (cacheVal == null || cacheVal.Count == 0)
            {

                SearchParameters searchParameters = new SearchParameters();
                // One page of up to 50000 active rows, sorted by SEQ_NO, is meant to hold the
                // whole list, so the later in-memory filtering works on the full set in sequence
                // order.
                searchParameters.PageInfo.PageSize = 50000;
                searchParameters.PageInfo.SortField = "SEQ_NO";
                searchParameters.QueryModel.Items.Add(new ConditionItem() { Field = "IS_ACTIVE", Method = QueryMethod.Equal, Value = "Y" });
                cacheVal = BaseInfoServiceProxy.GetInstance().GetWmsLotAttributeCode(searchParameters, wh);
                // No expiry is passed here, unlike the one-hour entries in some sibling
                // converters.
                CacheClient.Set(cacheKey, cacheVal);
            }
            if (cacheVal == null || cacheVal.Count == 0)
                return new Dictionary<string, string>();
            var loginuserLanguage = UserContext.GetUserLanguages();
            Dictionary<string, string> dict = new Dictionary<string, string>();
            List<LotAttributeCodeQueryDTO> data = null;
            if (!string.IsNullOrEmpty(param))
            {
                data = cacheVal.Where(a => a.GROUP_ID == param).OrderBy(o => o.SEQ_NO).ToList();
            }
            else
            {
                // The same CODE_ID can occur in several groups, and keeping only the first row of
                // each avoids a duplicate-key failure in Add below. For example, rows (G1,C1),
                // (G2,C1), (G1,C2) yield C1 and C2 once each.
                data = cacheVal.GroupBy(n => n.CODE_ID).Select(n => n.First()).ToList();
            }
            foreach (var o in data)
            {
                string CODE_NAME = string.Empty;
                if ("EN-US".Equals(loginuserLanguage, StringComparison.OrdinalIgnoreCase))
                {
                    CODE_NAME = string.IsNullOrEmpty(o.CODE_NAME2) ? o.CODE_NAME : o.CODE_NAME2;
                }
                else
                {
                    CODE_NAME = o.CODE_NAME;
                }
                dict.Add(o.CODE_ID, CODE_NAME);
            }
            return dict;
        }
    }
}
