/*
 * Lists label contents keyed by GUID for the label types named in param, drawn from the current
 * warehouse's labels. The label list is cached per tenant and warehouse, and the result is reused
 * within a request.
 */
using Quantum.FrameWorkCore.Cache.Interface;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Edit;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertLabelManage : ConvertDataWithPerRequestDataBase, IConvertLabelManage
    {
        private static ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();

        protected override Dictionary<string, string> GetData(string param, RoleManage.DTO.WHConfigQueryDTO wh)
        {
            DTO_LOGIN_USER_INFO userinfo = Quantum.FrameWorkCore.UserSession.UserContext.GetLoginUser();
            var key = "label_manage";
            // The key holds the login user's TTID. With no logged-in user the key starts with
            // "_WMS_", so all such calls share that entry.
            var cacheKey = $"{userinfo?.TTID}_WMS_{wh.WH_GID}{key}";
            var data = CacheClient.Get<List<LabelManageEditDTO>>(cacheKey);
            if (data is null || data.Count == 0)
            {
                data = BaseInfoServiceProxy.GetInstance().GetAllLabelManage(wh);
                CacheClient.Set(cacheKey, data);
            }
            if (data is null || data.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            var dic = new Dictionary<string, string>();
            // param is a comma-separated list matched exactly, so "A, B" matches type "A" and "
            // B", but not "B".
            var labelTypes = param.Split(',');

            foreach (var item in data.Where(x => labelTypes.Contains(x.LABEL_TYPE)))
            {
                // Add throws ArgumentException if two selected labels share a GUID.
                dic.Add(item.GUID, item.LABEL_CONTENT);
            }

            return dic;
        }
    }
}
