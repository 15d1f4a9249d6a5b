/*
 * Maps each unit-of-measure ID to its name for a warehouse. It uses a cached list of active units,
 * which is loaded from the base-info service when it is missing or empty.
 */
using Quantum.FrameWorkCore.Cache;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.RoleManage.DTO;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertUom : ConvertDataWithPerRequestDataBase, IConvertUom
    {

        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            var tableName = "UOM";
            // The key is the warehouse GID followed by "uom", the lower-cased table name.
            var useCacheKey = wh.WH_GID + tableName.ToLower();
            //获取UOM缓存
            var cache = CacheClient.Get<List<SCM.WMS7.DTO.Query.UomQueryDTO>>(useCacheKey);
            if (cache == null || cache.Count == 0)
            {
                SearchParameters searchParameters = new SearchParameters();
                searchParameters.PageInfo.PageSize = 50000;
                searchParameters.PageInfo.SortField = "UOM_ID";
                // Only rows with IS_ACTIVE equal to Y are fetched, so the cache holds active units
                // only.
                searchParameters.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem
                {
                    Field = "IS_ACTIVE",
                    Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Equal,
                    Value = "Y"
                });
                cache = BaseInfoServiceProxy.GetInstance().GetAllUom(searchParameters, wh);
                CacheClient.Set<List<SCM.WMS7.DTO.Query.UomQueryDTO>>(useCacheKey, cache);
            }
            if (cache == null || cache.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            // Grouping keeps one entry per UOM_ID, so a repeated ID takes the name of its first
            // row in list order instead of making ToDictionary throw.
            return cache.GroupBy(n => n.UOM_ID).ToDictionary(n => n.Key, n => n.First().UOM_NAME);

        }
    }
}
