/*
 * Maps system codes of one or more code types to display text for a warehouse. The code rows come
 * from a cache keyed by warehouse, which is loaded from the base-info service on a miss. They are
 * then filtered by type, active flag and an optional code list, and ordered by SEQ_NO. Each row
 * gets an English or default description, which a resource-key lookup can replace.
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
    public class ConvertSysCode : ConvertDataWithPerRequestDataBase, IConvertSysCode, IWMSConvertValue
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = CacheManager.GetCache(); //缓存
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            // The param takes the form types|codes, with types split on ';' and codes on ','; for
            // example "A;B|X,Y" keeps only codes X and Y of types A and B. The code list is read
            // only when splitting on '|' gives exactly two parts.
            var paramSplitArray = param.Split('|');
            param = paramSplitArray[0];
            string[] queryFields = null;
            if (paramSplitArray.Length == 2)
            {
                queryFields = paramSplitArray[1].Split(',');
            }
            var sysCodeTypes = param.Split(';');
            var tableName = "sys_code_detail";
            // ConvertSysCodePart and ConvertSysCodeUdf build the same key and read the same list
            // type, so all three share one cached list per warehouse.
            var useCacheKey = wh.WH_GID + tableName;
            var cache = CacheClient.Get<List<SysCodeDetailQueryDTO>>(useCacheKey);
            // An empty list counts as a miss, so a warehouse with no rows queries the service on
            // every call.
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

            foreach (var item in cache.Where(a => sysCodeTypes.Contains(a.SYS_CODE_TYPE) && a.IS_ACTIVE == "Y").OrderBy(o => o.SEQ_NO).ToList())
            {
                if (queryFields != null)
                {
                    if (!queryFields.Contains(item.SYS_CODE))
                    {
                        continue;
                    }

                }
                var dataValue = string.Empty;
                if ("EN-US".Equals(userLanguages, StringComparison.OrdinalIgnoreCase))
                {
                    dataValue = string.IsNullOrEmpty(item.SYS_CODE_DESCR_EN) ? item.SYS_CODE_DESCR_CH : item.SYS_CODE_DESCR_EN;
                }
                else
                {
                    dataValue = item.SYS_CODE_DESCR_CH;
                }
                // When C.R returns anything other than the key itself, its result replaces the
                // description chosen above.
                if (!string.IsNullOrEmpty(item.RESOURCE_KEY))
                {
                    var resourceKeyValue = C.R(item.RESOURCE_KEY);
                    if (item.RESOURCE_KEY != resourceKeyValue)
                    {
                        dataValue = resourceKeyValue;
                    }

                }
                // A code found under two requested types keeps the text of its row with the lower
                // SEQ_NO, because later rows with that code are skipped.
                if (!dic.ContainsKey(item.SYS_CODE))
                {
                    dic.Add(item.SYS_CODE, dataValue);
                }

            }

            return dic;
        }
    }
}
