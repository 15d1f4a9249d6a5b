/*
 * Maps billing-table values to table names for a warehouse. The full billing-table list is kept in
 * the shared cache under the warehouse GID plus "billing_table" for one hour and is reloaded from
 * the base-info service when it is absent or empty.
 */
using Quantum.FrameWorkCore.Cache;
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
    /// 转换计价表
    /// </summary>
    public class ConvertBillTable : ConvertDataWithPerRequestDataBase, IConvertBillTable
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param,WHConfigQueryDTO wh)
        {
            string configType = "billing_table";
            string cacheKey = wh.WH_GID + configType;
            List<BillingTableQueryDTO> cacheVal = CacheClient.Get<List<BillingTableQueryDTO>>(cacheKey);
            if (cacheVal == null || cacheVal.Count == 0)
            {
                cacheVal = BaseInfoServiceProxy.GetInstance().GetAllBillTable(wh);
                // A null or empty reply is cached too, but the count check above treats it as a
                // miss, so it is reloaded on the next call.
                CacheClient.Set(cacheKey, cacheVal, DateTime.Now.AddHours(1));
            }
            if (cacheVal == null || cacheVal.Count == 0)
                return new Dictionary<string, string>();

            Dictionary<string, string> dict = new Dictionary<string, string>();

            foreach (var item in cacheVal)
            {
                // VALUE_TABLE is the key, so a repeated value makes Add throw.
                dict.Add(item.VALUE_TABLE, item.TABLE_NAME);
            }
            return dict;
        }
    }
}
