/*
 * Lists the current warehouse's interface settings as interface ID to interface name. Results are
 * reused within a request in the same way as for the other warehouse-based converters, and param
 * has no effect on the result.
 */
using Quantum.FrameWorkCore.Cache.Interface;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertInterfaceSetting : ConvertDataWithPerRequestDataBase, IConvertInterfaceSetting
    {
        private static ICache CacheClient = Quantum.FrameWorkCore.Cache.CacheManager.GetCache();

        protected override Dictionary<string, string> GetData(string param, RoleManage.DTO.WHConfigQueryDTO wh)
        {
            var key = "interface_setting";
            var cacheKey = $"{wh.WH_GID}{key}";
            var data = CacheClient.Get<List<InterfaceSettingQueryDTO>>(cacheKey);
            if (data is null || data.Count == 0)
            {
                data = BaseInfoServiceProxy.GetInstance().GetAllInterfaceSetting(wh);
                // Unlike most converters here, this list is cached with an expiry one hour after
                // it is set, so changed settings appear within that time.
                CacheClient.Set(cacheKey, data, DateTime.Now.AddHours(1));
            }
            if (data is null || data.Count == 0)
            {
                return new Dictionary<string, string>();
            }
            // Rows with a null or empty INTERFACE_ID are dropped before the map is built.
            var filterList = data.FindAll(x => !string.IsNullOrEmpty(x.INTERFACE_ID));
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (var item in filterList)
            {
                // ToDictionary throws ArgumentException if two kept rows share an INTERFACE_ID.
                dic = filterList.ToDictionary(st => st.INTERFACE_ID, st => st.INTERFACE_NAME);
            }

            return dic;
        }
    }
}
