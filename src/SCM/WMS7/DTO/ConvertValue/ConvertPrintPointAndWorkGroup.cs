/*
 * Builds print-point and work-group ID-to-name dictionaries for a warehouse using the same steps.
 * The full list is loaded from the cache, or fetched from the base-info service when the entry is
 * missing or empty, and then only rows whose IS_ACTIVE is exactly "Y" are kept. Both cache keys
 * contain the login user's TTID as well as the warehouse GID, so entries are separate for each
 * TTID value.
 */
using System.Collections.Generic;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.RoleManage.DTO;
using SCM.Contract.ConvertValue.WMS7;
using SCM.Contract.Common;
using SCM.Contract.WMS7.IService.ConvertValue;

namespace SCM.WMS7.DTO.ConvertValue
{
    /// <summary>
    /// 转换打印点
    /// </summary>
    public class ConvertPrintPoint : ConvertDataWithPerRequestDataBase, IConvertPrintPoint
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            var loginUser = Quantum.FrameWorkCore.UserSession.UserContext.GetLoginUser();
            // Example: TTID "T1" and WH_GID "W9" give "T1_WMS_W9print_point". With no logged-in
            // user the null TTID joins as empty, giving "_WMS_W9print_point".
            string cacheKey = loginUser?.TTID + "_WMS_" + wh.WH_GID + "print_point";
            List<PrintPointQueryDTO> cacheValue = CacheClient.Get<List<PrintPointQueryDTO>>(cacheKey);
            if (cacheValue == null || cacheValue.Count == 0)
            {
                cacheValue = BaseInfoServiceProxy.GetInstance().GetAllPrintPoint(wh);
                // The cached list keeps inactive rows too, since filtering happens on each call,
                // and no expiry is passed.
                CacheClient.Set(cacheKey, cacheValue);
            }
            if (cacheValue == null || cacheValue.Count == 0)
                return new Dictionary<string, string>();
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (var v in cacheValue.FindAll(a => a.IS_ACTIVE == "Y"))
            {
                dict.Add(v.PRINT_POINT_ID, v.PRINT_POINT_NAME);
            }
            return dict;
        }
    }

    /// <summary>
    /// 转换工作组
    /// </summary>
    public class ConvertWorkGroup : ConvertDataWithPerRequestDataBase, IConvertWorkGroup
    {
        private static Quantum.FrameWorkCore.Cache.Interface.ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            var loginUser = Quantum.FrameWorkCore.UserSession.UserContext.GetLoginUser();
            // The key has the same layout as the print-point key but ends in "work_group", so the
            // two lists never share an entry.
            string cacheKey = loginUser?.TTID + "_WMS_" + wh.WH_GID + "work_group";
            List<WorkGroupQueryDTO> cacheValue = CacheClient.Get<List<WorkGroupQueryDTO>>(cacheKey);
            if (cacheValue == null || cacheValue.Count == 0)
            {
                cacheValue = BaseInfoServiceProxy.GetInstance().GetAllWorkGroup(wh);
                CacheClient.Set(cacheKey, cacheValue);
            }
            if (cacheValue == null || cacheValue.Count == 0)
                return new Dictionary<string, string>();
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (var v in cacheValue.FindAll(a => a.IS_ACTIVE == "Y"))
            {
                // A repeated active WORK_GROUP_ID makes Add throw.
                dict.Add(v.WORK_GROUP_ID, v.WORK_GROUP_NAME);
            }
            return dict;
        }
    }
}
