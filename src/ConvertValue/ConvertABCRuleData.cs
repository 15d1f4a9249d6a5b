/*
 * Supplies the ABC rule code-to-name dictionary for one warehouse by passing the warehouse config
 * straight to the remote base-info service, with no caching or filtering in this class.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using System.Collections.Generic;
using SCM.RoleManage.DTO;
using SCM.WMS7.Service.IService.Proxy;
using SCM.WMS7.DTO.Query;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// 转换ABC规则数据
    /// </summary>
    public class ConvertABCRuleData : ConvertDataWithPerRequestDataBase, IConvertABCRuleData
    {
        protected override Dictionary<string, string> GetData(string param,WHConfigQueryDTO wh)
        {
           return BaseInfoServiceProxy.GetInstance().GetConvertABCRuleDataDictionary(wh);
        }
    }
}
