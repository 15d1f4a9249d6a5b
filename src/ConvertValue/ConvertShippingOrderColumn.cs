using Quantum.FrameWorkCore.Reflection;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Query;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// Builds a column-name to display-text map for the shipping order query DTO. The map is built
    /// once per process for each user language and shared by all callers of that language.
    /// </summary>
    public class ConvertShippingOrderColumn : IConvertShippingOrderColumn
    {
        private static readonly ConcurrentDictionary<string, Dictionary<string, string>> dicColumnByLanguage = new ConcurrentDictionary<string, Dictionary<string, string>>();
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // The language's map is returned as is once set, so the param argument has no effect.
            // A map is shared only once it is whole.
            var language = UserContext.GetUserLanguages() ?? string.Empty;
            if (dicColumnByLanguage.TryGetValue(language, out var dicColumn))
            {
                return dicColumn;
            }
            dicColumn = new Dictionary<string, string>();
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
                    dicColumn.Add(item.Name, C.R(item.Name));
                }
            }
            return dicColumnByLanguage.GetOrAdd(language, dicColumn);
        }
    }
}
