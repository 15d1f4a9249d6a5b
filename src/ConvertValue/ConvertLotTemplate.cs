/*
 * Lists the current warehouse's active lot templates as template ID to name. The full list is
 * cached per tenant and warehouse, and the result is reused within a request.
 */
using Quantum.FrameWorkCore.Cache.Interface;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertLotTemplate : ConvertDataWithPerRequestDataBase, IConvertLotTemplate
    {
        private static ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();

        protected override Dictionary<string, string> GetData(string param, RoleManage.DTO.WHConfigQueryDTO wh)
        {
            DTO_LOGIN_USER_INFO userinfo = Quantum.FrameWorkCore.UserSession.UserContext.GetLoginUser();
            var key = "lot_template";
            // The login user's TTID goes into the key, so each tenant keeps its own list; an empty
            // list is treated as a miss and loaded again.
            var cacheKey = $"{userinfo?.TTID}_WMS_{wh.WH_GID}{key}";
            var data = CacheClient.Get<List<LotTemplateQueryDTO>>(cacheKey);
            if (data is null || data.Count == 0)
            {
                data = BaseInfoServiceProxy.GetInstance().GetAllLotTemplate(wh);
                CacheClient.Set(cacheKey, data);
            }
            if (data is null || data.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            //过滤是否启用数据
            var filterList = data.FindAll(a => a.IS_ACTIVE == "Y");
            var dic = new Dictionary<string, string>();
            foreach (var item in filterList)
            {
                // Only rows with IS_ACTIVE "Y" reach this loop, and a repeated LOT_TEMPLATE_ID
                // makes Add throw ArgumentException.
                dic.Add(item.LOT_TEMPLATE_ID, item.LOT_TEMPLATE_NAME);
            }
            return dic;
        }
    }
}
