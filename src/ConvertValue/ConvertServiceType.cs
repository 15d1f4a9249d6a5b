/*
 * Lists every billing service type of the current warehouse as service ID to name. The full list
 * is cached per tenant and warehouse, and the result is reused within a request.
 */
using Quantum.FrameWorkCore.Cache.Interface;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertServiceType : ConvertDataWithPerRequestDataBase, IConvertServiceType
    {
        private static ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();

        protected override Dictionary<string, string> GetData(string param, RoleManage.DTO.WHConfigQueryDTO wh)
        {
            DTO_LOGIN_USER_INFO userinfo = Quantum.FrameWorkCore.UserSession.UserContext.GetLoginUser();
            var key = "billing_service";
            // With no logged-in user, TTID is null and the key begins with "_WMS_".
            var cacheKey = $"{userinfo?.TTID}_WMS_{wh.WH_GID}{key}";
            var data = CacheClient.Get<List<ServiceTypeQueryDTO>>(cacheKey);
            if (data is null || data.Count == 0)
            {
                data = BaseInfoServiceProxy.GetInstance().GetAllServiceType(wh);
                CacheClient.Set(cacheKey, data);
            }
            if (data is null || data.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            var dic = new Dictionary<string, string>();
            // All rows are added with no active filter, param is not used, and a repeated
            // BILLING_SERVICE_ID makes Add throw ArgumentException.
            foreach (var item in data)
            {
                dic.Add(item.BILLING_SERVICE_ID, item.BILLING_SERVICE_NAME);
            }
            return dic;
        }
    }
}
