/*
 * Maps the property names of a DTO chosen by param to the value R() returns for each name. An
 * unrecognised param gives an empty dictionary.
 */
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using SCM.WMS7.DTO.Edit;
using SCM.WMS7.DTO.Other;
using SCM.WMS7.DTO.Query;
using System.Reflection;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertDtoCode : IConvertDtoCode
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            var dic = new Dictionary<string, string>();
            // param is matched case-sensitively, and a null param falls through to the empty
            // dictionary.
            switch (param)
            {
                case "SHIPPING_ORDER":
                    // Properties whose R() result is null, or equal to the name itself, are left
                    // out, so only names with distinct text appear.
                    foreach (PropertyInfo item in typeof(ShippingOrderEditDTO).GetProperties().ToList())
                    {
                        if (item.Name.R() != null && item.Name.R() != item.Name)
                        {
                            dic.Add(item.Name, item.Name.R());
                        }
                    }
                    break;
                case "MAINTENANCE_DIMENSION":
                    foreach (PropertyInfo item in typeof(MaintenanceDimensionDTO).GetProperties().ToList())
                    {
                        if (item.Name.R() != null && item.Name.R() != item.Name)
                        {
                            dic.Add(item.Name, item.Name.R());
                        }
                    }
                    break;
                case "LotAttributeEditDTO":
                    // LPN_ID is added first, mapped to itself. Unlike the two cases above, this
                    // case also keeps properties whose R() result equals the name.
                    dic.Add("LPN_ID", "LPN_ID");
                    foreach (PropertyInfo item in typeof(LotAttributeEditDTO).GetProperties().ToList())
                    {
                        if (item.Name.R() != null)
                        {
                            dic.Add(item.Name, item.Name.R());
                        }
                    }
                    break;
            }
            return dic;
        }
    }
}
