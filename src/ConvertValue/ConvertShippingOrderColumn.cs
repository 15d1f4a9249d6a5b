using Quantum.FrameWorkCore.Reflection;
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// Builds a column-name to display-text map for the shipping order query DTO. The map is built
    /// once per process and shared by all callers.
    /// </summary>
    public class ConvertShippingOrderColumn : IConvertShippingOrderColumn
    {
        private static Dictionary<string, string> dicItemEnum;
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // The static map is returned as is once set, so the param argument has no effect.
            if (dicItemEnum != null)
            {
                return dicItemEnum;
            }
            dicItemEnum = new Dictionary<string, string>();
            // Keeps non-generic properties and Nullable<T> ones, so collections are left out, and
            // drops those whose DTOQueryAttribute marks them hidden.
            List<PropertyInfo> queryDTOColumns = ReflectionTool.GetPropertyInfosFromCache(typeof(ShippingOrderQueryDTO)).Where(propertyInfo => (!propertyInfo.PropertyType.IsGenericType
                    || propertyInfo.PropertyType.GetGenericTypeDefinition() == typeof(System.Nullable<>))
                    && (ReflectionTool.GetCustomAttributeEx<DTOQueryAttribute>(propertyInfo) == null || (ReflectionTool.GetCustomAttributeEx<DTOQueryAttribute>(propertyInfo) != null
                    && !ReflectionTool.GetCustomAttributeEx<DTOQueryAttribute>(propertyInfo).IsHidden)))
                    .ToList();
            if (queryDTOColumns != null && queryDTOColumns.Count > 0)
            {
                foreach (var item in queryDTOColumns)
                {
                    dicItemEnum.Add(item.Name, C.R(item.Name));
                }
            }
            return dicItemEnum;
        }
    }
}
