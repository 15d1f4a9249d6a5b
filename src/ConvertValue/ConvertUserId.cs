/*
 * Hands the whole param and the warehouse config to the base-info service, which builds the user
 * ID map; no parsing or caching happens here.
 */
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.RoleManage.DTO;
using SCM.WMS7.Service.IService.Proxy;
using System.Collections.Generic;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertUserId : ConvertDataWithPerRequestDataBase, IConvertUserId
    {
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            return BaseInfoServiceProxy.GetInstance().GetConvertUserIdDictionary(param, wh);
        }
    }
}
