/*
 * Maps the active, non-system-created codes of one system code type to display text for a
 * warehouse, ordered by SEQ_NO. It shares the per-warehouse code list cache and the load-on-miss
 * step of ConvertSysCode. It picks descriptions by user language, with no resource-key override.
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
    public class ConvertSysCodeUdf : ConvertDataWithPerRequestDataBase, IConvertSysCodeUdf
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = CacheManager.GetCache(); //缓存
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            // The filter compares the whole param with SYS_CODE_TYPE, so the param must be just
            // the type.
            var tableName = "sys_code_detail";
            var useCacheKey = wh.WH_GID + tableName;
            // A null or empty cached list triggers a reload of up to 50000 rows sorted by SEQ_NO,
            // which is then stored under the shared key.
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
            // Only rows whose IS_SYS_CREATED is exactly "N" pass, so rows with any other flag
            // value are left out of the map.
            foreach (var item in cache.Where(a => a.SYS_CODE_TYPE == param && a.IS_ACTIVE == "Y" && a.IS_SYS_CREATED == "N").OrderBy(o => o.SEQ_NO).ToList())
            {

                var dataValue = string.Empty;
                if ("EN-US".Equals(userLanguages, StringComparison.OrdinalIgnoreCase))
                {
                    dataValue = string.IsNullOrEmpty(item.SYS_CODE_DESCR_EN) ? item.SYS_CODE_DESCR_CH : item.SYS_CODE_DESCR_EN;
                }
                else
                {
                    dataValue = item.SYS_CODE_DESCR_CH;
                }


                // Add throws if a code repeats within the type, so codes must be unique there.
                dic.Add(item.SYS_CODE, dataValue);

            }

            return dic;
        }
    }
}
