/*
 * Looks up the lot attribute codes of one group, or of all groups when param is empty, and maps
 * each code ID to its name. Unlike the warehouse-based converters, it keeps no cache: each call
 * queries the base-info proxy with the warehouse from CommonHelper.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using SCM.WMS7.Service.IService.Proxy;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// Maps code IDs to code names within the group given by param, sorted by group and then code,
    /// capped at 1000 rows per page.
    /// </summary>
    public class ConvertLotAttributeCode : IConvertLotAttributeCode
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // 设置排序字段及方式
            SearchParameters search = new SearchParameters()
            {
                PageInfo =
                {
                    CurrentPage = 1,
                    PageSize = 1000,
                    SortField = string.Join(",", "GROUP_ID", "CODE_ID")
                }
            };
            if (!string.IsNullOrEmpty(param))
            {
                // An empty or null param adds no condition, so the codes of every group come back
                // in one list.
                search.QueryModel.Items.Add(new ConditionItem("GROUP_ID", QueryMethod.Equal, param));
            }
            // Only page 1 is requested, so codes beyond the first 1000 in sort order are not
            // included.
            var list = BaseInfoServiceProxy.GetInstance().GetWmsLotAttributeCode(search, SCM.Contract.Common.CommonHelper.GetWHConfigQueryDTO());
            if (list != null && list.Count > 0)
            {
                foreach (LotAttributeCodeQueryDTO item in list)
                {
                    // Add throws ArgumentException if a CODE_ID repeats, as it can across groups
                    // when no group filter is set.
                    dic.Add(item.CODE_ID, item.CODE_NAME);
                }
            }
            return dic;
        }
    }
}
