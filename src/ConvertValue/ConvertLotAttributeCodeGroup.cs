/*
 * Returns the current warehouse's lot attribute code groups exactly as the base-info proxy builds
 * them, kept per request by the base class.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// 批次属性组-转换
    /// </summary>
    public class ConvertLotAttributeCodeGroup : ConvertDataWithPerRequestDataBase, IConvertLotAttributeCodeGroup
    {
        protected override Dictionary<string, string> GetData(string param, SCM.RoleManage.DTO.WHConfigQueryDTO wh)
        {
            // The search parameters keep their defaults and param is not used here, though param
            // still forms part of the per-request key.
            return BaseInfoServiceProxy.GetInstance().SearchLotAttributeCodeGroupDic(new SearchParameters(), wh);
        }
    }
}
