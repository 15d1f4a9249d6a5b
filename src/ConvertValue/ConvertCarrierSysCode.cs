/*
 * Turns a system code type given in param into a code-to-description dictionary for a warehouse.
 * The whole system-code table is loaded once per warehouse, up to 50000 rows sorted by SEQ_NO with
 * no type filter. It is cached under the GID plus "sys_code_detail", so every code type is
 * filtered in memory from that one entry.
 */
using Quantum.FrameWorkCore.Cache;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using System;
using System.Collections.Generic;
using System.Linq;
using SCM.RoleManage.DTO;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// 转换承运商系统代码
    /// </summary>
    public class ConvertCarrierSysCode : ConvertDataWithPerRequestDataBase, IConvertCarrierSysCode
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param,WHConfigQueryDTO wh)
        {
            string key = wh.WH_GID + "sys_code_detail";
            {
                List<SCM.WMS7.DTO.Query.SysCodeDetailQueryDTO> detailDTOs = CacheClient.Get<List<SCM.WMS7.DTO.Query.SysCodeDetailQueryDTO>>(key);
                if (detailDTOs == null || detailDTOs.Count <= 0)
                {
                    #region"查询系统代码资料"
                    SearchParameters searchParameters = new SearchParameters();
                    searchParameters.PageInfo.PageSize = 50000;
                    searchParameters.PageInfo.SortField = "SEQ_NO";
                    detailDTOs = BaseInfoServiceProxy.GetInstance().GetWmsSysCodeDetail(searchParameters, wh);

                    // No expiry is passed, so this entry is not tied to the one-hour lifetime used
                    // by some sibling converters.
                    CacheClient.Set(key, detailDTOs);
                    #endregion
                }
                if (detailDTOs == null || detailDTOs.Count == 0)
                    return new Dictionary<string, string>();
                var loginuserLanguage = UserContext.GetUserLanguages();
                Dictionary<string, string> dict = new Dictionary<string, string>();
                // Keeps rows of the requested type that are active and are not the ConfigureRule
                // code, in SEQ_NO order; a null or unmatched param gives an empty dictionary.
                var items = detailDTOs.Where(a => a.SYS_CODE_TYPE == param && a.IS_ACTIVE == "Y" && a.SYS_CODE != "ConfigureRule").OrderBy(o => o.SEQ_NO);
                foreach (var item in items.ToList())
                {
                    string SYS_CODE_DESCR = string.Empty;
                    if ("EN-US".Equals(loginuserLanguage, StringComparison.OrdinalIgnoreCase))
                    {
                        // An EN-US user gets the English description, or the Chinese one when the
                        // English is empty; every other language gets the Chinese text.
                        SYS_CODE_DESCR = string.IsNullOrEmpty(item.SYS_CODE_DESCR_EN) ? item.SYS_CODE_DESCR_CH : item.SYS_CODE_DESCR_EN;
                    }
                    else
                    {
                        SYS_CODE_DESCR = item.SYS_CODE_DESCR_CH;
                    }
                    // Two kept rows with the same SYS_CODE would make Add throw.
                    dict.Add(item.SYS_CODE, SYS_CODE_DESCR);
                }
                return dict;
            }

        }
    }
}
