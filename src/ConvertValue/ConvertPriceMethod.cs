/*
 * Lists the current warehouse's active billing price methods as method ID to name. The list is
 * cached per tenant and warehouse with no expiry given, and the result is reused within a request.
 */
using Quantum.FrameWorkCore.Cache.Interface;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertPriceMethod : ConvertDataWithPerRequestDataBase, IConvertPriceMethod
    {
        private static ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();

        /// <summary>
        /// param is not used by this converter.
        /// </summary>
        protected override Dictionary<string, string> GetData(string param, RoleManage.DTO.WHConfigQueryDTO wh)
        {
            DTO_LOGIN_USER_INFO userinfo = Quantum.FrameWorkCore.UserSession.UserContext.GetLoginUser();
            var key = "billing_price_method";
            var cacheKey = $"{userinfo?.TTID}_WMS_{wh.WH_GID}{key}";
            // A null or empty cached list counts as a miss, so the proxy is asked again and its
            // result is stored.
            var data = CacheClient.Get<List<BillingPriceMethodQueryDTO2>>(cacheKey);
            if (data is null || data.Count == 0)
            {
                data = BaseInfoServiceProxy.GetInstance().GetAllBillingPriceMethod(wh);
                CacheClient.Set(cacheKey, data);
            }
            if (data is null || data.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            //过滤启用数据
            var filterList = data.FindAll(a => a.IS_ACTIVE == "Y");
            var dic = new Dictionary<string, string>();
            foreach (var item in filterList)
            {
                // Inactive methods were removed by the filter above, and a repeated
                // PRICE_METHOD_ID makes Add throw ArgumentException.
                dic.Add(item.PRICE_METHOD_ID, item.PRICE_METHOD_NAME);
            }
            return dic;
        }
    }
}
