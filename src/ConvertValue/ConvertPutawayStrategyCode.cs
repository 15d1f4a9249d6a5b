/*
 * Lists every putaway strategy of the current warehouse as strategy ID to name. The full list is
 * cached under the warehouse alone, and the result is reused within a request.
 */
using Quantum.FrameWorkCore.Cache.Interface;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertPutawayStrategyCode : ConvertDataWithPerRequestDataBase, IConvertPutawayStrategyCode
    {
        private static ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();

        protected override Dictionary<string, string> GetData(string param, RoleManage.DTO.WHConfigQueryDTO wh)
        {
            var key = "putaway_strategy";
            // The key holds only WH_GID, not the tenant, and Set is called without an expiry.
            var cacheKey = $"{wh.WH_GID}{key}";
            var data = CacheClient.Get<List<PutawayStrategyQueryDTO>>(cacheKey);
            if (data is null || data.Count == 0)
            {
                data = BaseInfoServiceProxy.GetInstance().GetAllPutawayStrategy(wh);
                CacheClient.Set(cacheKey, data);
            }
            if (data is null || data.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            var dic = new Dictionary<string, string>();
            // No active flag is checked, so every row is added, and a repeated PUTAWAY_STRATEGY_ID
            // makes Add throw.
            foreach (var item in data)
            {
                dic.Add(item.PUTAWAY_STRATEGY_ID, item.PUTAWAY_STRATEGY_NAME);
            }
            return dic;
        }
    }
}
