/*
 * Builds a dictionary from each public static field of a type found by name to that field's
 * Description text. The type may be an enum or a class of constants. The lookup order and name
 * rules are the same as in the enum converters, but the type is not checked with IsEnum.
 */
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using System.ComponentModel;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertEnumCodeAndDescr : IConvertEnumCodeAndDescr
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(param))
            {
                string typeName;
                if (param.IndexOf(".") > 0)
                {
                    typeName = $"{param},SCM.Contract.WMS7";
                }
                else
                {
                    typeName = $"SCM.WMS7.DTO.Enum.{param},SCM.Contract.WMS7";
                }
                // If SCM.Contract.WMS7 does not hold the type, SCM.WMS7.DTO is tried next; a name
                // that is not found in either gives an empty dictionary.
                var t = Type.GetType(typeName, false, true);
                if (t == null)
                {
                    typeName = $"SCM.WMS7.DTO.Enum.{param},SCM.WMS7.DTO";
                    t = Type.GetType(typeName, false, true);
                }

                // A type that is not found yields no fields, so the dictionary stays empty.
                foreach (var c in t?.GetFields() ?? [])
                {
                    // Only static fields are used. For an enum these are its members, and the
                    // instance field value__ is skipped.
                    if (c.IsStatic)
                    {
                        var attrs = c.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];
                        var attr = attrs.FirstOrDefault();
                        if (attr is not null)
                        {
                            // Keys are the ToString of the field's value: the member name for an
                            // enum, the value itself for a constant. The Description text is used
                            // as it is, without R().
                            dic.Add(c.GetValue(null).ToString(), attr.Description);
                        }
                        else
                        {
                            // A field without a Description gets the value text passed through
                            // R().
                            dic.Add(c.GetValue(null).ToString(), c.GetValue(null).ToString().R());
                        }
                    }
                }
            }
            return dic;
        }
    }
}
