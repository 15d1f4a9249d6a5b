/*
 * Maps selected codes of a single system code type to display text for a warehouse. It reads the
 * same per-warehouse code list cache as ConvertSysCode and loads the list from the base-info
 * service when it is missing or empty. Rows are kept only when they are active and listed in
 * param, and they are ordered by SEQ_NO.
 */
using Quantum.FrameWorkCore.Cache;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.RoleManage.DTO;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertSysCodePart : ConvertDataWithPerRequestDataBase, IConvertSysCodePart
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            // The param is comma-separated: the first item is the code type and the rest are the
            // codes to keep, so "T,A,B" yields codes A and B of type T. A param holding only a
            // type yields an empty map.
            var sysCodeType = param.Split(',')[0];
            var sysCodes = param.Split(',').Skip(1);
            var tableName = "sys_code_detail";
            var useCacheKey = wh.WH_GID + tableName;
            var cache = CacheClient.Get<List<SysCodeDetailQueryDTO>>(useCacheKey);
            if (cache == null || cache.Count == 0)
            {
                SearchParameters searchParameters = new SearchParameters();
                searchParameters.PageInfo.PageSize = 50000;
                searchParameters.PageInfo.SortField = "SEQ_NO";
                cache = BaseInfoServiceProxy.GetInstance().GetWmsSysCodeDetail(searchParameters, wh);
                CacheClient.Set<List<SysCodeDetailQueryDTO>>(useCacheKey, cache);
            }
            if (cache == null || cache.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            var userLanguages = Quantum.FrameWorkCore.UserSession.UserContext.GetUserLanguages();
            var dic = new Dictionary<string, string>();
            foreach (var item in cache.Where(a => a.SYS_CODE_TYPE == sysCodeType && a.IS_ACTIVE == "Y" && sysCodes.Contains(a.SYS_CODE)).OrderBy(o => o.SEQ_NO).ToList())
            {
                var dataValue = string.Empty;
                // Only an EN-US user language, matched case-insensitively, picks the English
                // description, falling back to SYS_CODE_DESCR_CH when it is empty.
                if ("EN-US".Equals(userLanguages, StringComparison.OrdinalIgnoreCase))
                {
                    dataValue = string.IsNullOrEmpty(item.SYS_CODE_DESCR_EN) ? item.SYS_CODE_DESCR_CH : item.SYS_CODE_DESCR_EN;
                }
                else
                {
                    dataValue = item.SYS_CODE_DESCR_CH;
                }
                // Add has no ContainsKey check here, so each kept code must appear only once
                // within the type.
                dic.Add(item.SYS_CODE, dataValue);
            }

            return dic;
        }
    }
}
