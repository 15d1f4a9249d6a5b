/*
 * Builds an allocation-strategy ID-to-name dictionary for one warehouse. It reads the strategy
 * list from the shared cache and falls back to the remote base-info service on a miss. The cache
 * key is the warehouse GID followed by "allocate_strategy", so all users of that warehouse share
 * one entry, which is stored with a one-hour expiry.
 */
using Quantum.FrameWorkCore.Cache;
using Quantum.FrameWorkCore.CommonModels;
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
    /// 转换分配策略
    /// </summary>
    public class ConvertAllocateStrategyCode : ConvertDataWithPerRequestDataBase, IConvertAllocateStrategyCode
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param,WHConfigQueryDTO wh)
        {
            string configType = "allocate_strategy";
            string cacheKey = wh.WH_GID + configType;
            List<AllocateStrategyQueryDTO> cacheVal = CacheClient.Get<List<AllocateStrategyQueryDTO>>(cacheKey);
            // A cached empty list counts as a miss, so an empty service reply is fetched again on
            // every call instead of being served from the cache.
            if (cacheVal == null || cacheVal.Count == 0)
            {
                cacheVal = BaseInfoServiceProxy.GetInstance().GetAllocateStrategy(wh);
                CacheClient.Set(cacheKey, cacheVal, DateTime.Now.AddHours(1));
            }
            if (cacheVal == null || cacheVal.Count == 0)
                return new Dictionary<string, string>();
            Dictionary<string, string> dict = new Dictionary<string, string>();

            foreach (var item in cacheVal)
            {
                // ALLOCATE_STRATEGY_ID is the key, so two strategies with the same ID make Add
                // throw.
                dict.Add(item.ALLOCATE_STRATEGY_ID, item.ALLOCATE_STRATEGY_NAME);
            }
            return dict;
        }
    }
}
