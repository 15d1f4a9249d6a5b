/*
 * Builds code-to-description lists of the current warehouse's customization status types, filtered
 * by operation type. GetConvertDictionary resolves the warehouse. If a dictionary was already
 * built in this request for the same converter type, warehouse and param, it returns that one.
 * Otherwise it calls the subclass's GetData and stores the result for the rest of the request.
 * GetData here reads the warehouse's full status list from a shared cache, and loads it through
 * the base-info proxy when the cache has nothing.
 */
using Quantum.FrameWorkCore.Cache.Interface;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.RoleManage.DTO;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertCustStatusTypeCode : ConvertDataWithPerRequestDataBase, IConvertCustStatusTypeCode
    {
        /// <summary>
        /// Shared by all instances; the list is stored under the warehouse key, and Set is called
        /// without an expiry.
        /// </summary>
        private static ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();

        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            var key = "customization_status";
            var cacheKey = $"{wh.WH_GID}{key}";
            // An empty list counts as a miss, so a warehouse with no statuses goes back to the
            // proxy each time GetData runs.
            var data = CacheClient.Get<List<CustomizationStatusQueryDTO>>(cacheKey);
            if (data is null || data.Count == 0)
            {
                data = BaseInfoServiceProxy.GetInstance().GetAllCustomizationStatus(wh);
                CacheClient.Set(cacheKey, data);
            }
            if (data is null || data.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            var dic = new Dictionary<string, string>();
            // Keeps rows whose OPERATION_TYPE equals param exactly and whose IS_ACTIVE is "Y",
            // lowest SEQ_NO first. For a repeated STATUS_TYPE the first kept row wins: SEQ_NO 1
            // "Open" beats SEQ_NO 2 "Opened".
            foreach (var item in data.Where(s => s.OPERATION_TYPE == param && s.IS_ACTIVE == "Y").OrderBy(o => o.SEQ_NO).ToList())
            {
                if (!dic.ContainsKey(item.STATUS_TYPE))
                {
                    dic.Add(item.STATUS_TYPE, item.STATUS_TYPE_DESC);
                }
            }
            return dic;
        }
    }


    /// <summary>
    /// Base for lists that depend on the current warehouse; it resolves the warehouse and keeps one
    /// result per converter type, warehouse and param for the length of a request.
    /// </summary>
    public abstract class ConvertDataWithPerRequestDataBase : IConvertValue
    {
        protected abstract Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh);

        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // 获取用户当前仓库
            var whConfig = SCM.Contract.Common.CommonHelper.GetWarehouseFromSession();
            // Both overloads go through the same per-request store, so a caller that passes a
            // warehouse explicitly shares the same entries.
            return GetConvertDictionary(param, whConfig);
        }


        public Dictionary<string, string> GetConvertDictionary(string param, DTO_WMS_WAREHOUSE_INFO whConfig)
        {
            var wh = SCM.Contract.Common.CommonHelper.ConvertToWHConfigQueryDTO(whConfig);
            // If the warehouse cannot be converted, the result is an empty dictionary and nothing
            // is stored for the request.
            if (wh is null)
            {
                return new Dictionary<string, string>();
            }
            // 按同一个 Browser Request 里面调用同一接口生成能够使用同一个数据
            var contextKey = $"{GetType().Name}-{wh.WH_GID}-{param}";
            // The key joins the converter's type name, the warehouse GID and param, e.g.
            // "ConvertLotTemplate-{WH_GID}-{param}", so each converter and param has its own
            // entry.
            var callContextValue = Quantum.FrameWorkCore.UserSession.PerRequestData.GetCallContextValue(contextKey) as Dictionary<string, string>;
            if (callContextValue != null)
            {
                return callContextValue;
            }

            // Whatever GetData returns is handed to the per-request store, including an empty
            // dictionary.
            callContextValue = GetData(param, wh);
            Quantum.FrameWorkCore.UserSession.PerRequestData.SetCallContextValue(contextKey, callContextValue);
            return callContextValue;
        }
    }
}
