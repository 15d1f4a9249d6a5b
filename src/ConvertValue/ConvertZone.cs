/*
 * Maps active zone IDs to zone names for a warehouse. The zone list is cached per tenant and
 * warehouse, and it is loaded from the base-info service, up to 99999 rows, when missing or empty.
 */
using Quantum.FrameWorkCore.Cache;
using Quantum.FrameWorkCore.UserSession;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.RoleManage.DTO;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using System.Collections.Generic;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertZone : ConvertDataWithPerRequestDataBase, IConvertZone
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = CacheManager.GetCache(); //缓存
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            var loginUser = UserContext.GetLoginUser();
            var tableName = "zone";
            // With no login user the TTID part is empty, so the key begins with "_WMS_" and is
            // shared by all such callers of that warehouse.
            var useCacheKey = $"{loginUser?.TTID}_WMS_{wh.WH_GID}{tableName}";
            //获取zone缓存
            var cache = CacheClient.Get<List<ZoneQueryDTO>>(useCacheKey);
            if (cache == null || cache.Count == 0)
            {
                SearchParameters searchParameters = new SearchParameters();
                searchParameters.PageInfo.PageSize = 99999;
                cache = BaseInfoServiceProxy.GetInstance().GetZoneList(searchParameters, wh);
                CacheClient.Set<List<ZoneQueryDTO>>(useCacheKey, cache);
            }
            if (cache == null || cache.Count == 0)
            {
                return new Dictionary<string, string>();
            }


            var dic = new Dictionary<string, string>();
            // Two IS_ACTIVE values count as active here. Add requires ZONE_ID to be unique among
            // the matching rows.
            foreach (var item in cache.FindAll(a=>a.IS_ACTIVE=="Y"||a.IS_ACTIVE=="是"))
            {
                dic.Add(item.ZONE_ID, item.ZONE_NAME);
            }


            return dic;
        }
    }
}
