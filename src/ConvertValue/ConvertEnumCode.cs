/*
 * Turns an enum found by name into a dictionary. Each key is a member's integer value as a string,
 * and each value is the member's Description attribute text (or its name) passed through R(). The
 * type is searched in SCM.Contract.WMS7 and then in SCM.WMS7.DTO, ignoring case. An empty param,
 * an unknown name or a non-enum type gives an empty dictionary.
 */
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using System.ComponentModel;
using System.Reflection;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertEnumCode : IConvertEnumCode
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(param))
            {
                string typeName;
                // A dot after the first character marks a full type name, so "A.B" looks up A.B.
                // Any other name gets the SCM.WMS7.DTO.Enum namespace in front.
                if (param.IndexOf(".") > 0)
                {
                    typeName = $"{param},SCM.Contract.WMS7";
                }
                else
                {
                    typeName = $"SCM.WMS7.DTO.Enum.{param},SCM.Contract.WMS7";
                }

                Type t = Type.GetType(typeName, false, true);
                if (t == null)
                {
                    // The fallback always adds the SCM.WMS7.DTO.Enum prefix, even when param was
                    // already a full name.
                    typeName = $"SCM.WMS7.DTO.Enum.{param},SCM.WMS7.DTO";
                    t = Type.GetType(typeName, false, true);
                }
                if (t != null && t.IsEnum)
                {
                    foreach (var obj in Enum.GetValues(t))
                    {
                        string strDes = null;
                        FieldInfo field = t.GetField(obj.ToString());

                        if (field != null)
                        {
                            object[] arrObjs = field.GetCustomAttributes(typeof(DescriptionAttribute), false);

                            if (arrObjs != null && arrObjs.Length > 0)
                            {
                                strDes = (arrObjs[0] as DescriptionAttribute).Description;
                            }
                        }
                        if (string.IsNullOrEmpty(strDes))
                        {
                            strDes = obj.ToString();
                        }
                        // Example: member Closed = 2 with Description "Done" gives key "2" and
                        // value "Done".R(). Convert.ToInt32 throws OverflowException for
                        // underlying values outside the int range.
                        dic.Add(Convert.ToInt32(obj).ToString(), strDes.R());
                    }
                }
            }
            return dic;
        }
    }
}
