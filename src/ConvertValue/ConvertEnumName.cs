/*
 * Turns an enum found by name into a dictionary from each member's name to its Description
 * attribute text, or to the name when there is none, passed through R(). The type is looked up in
 * SCM.Contract.WMS7 and then in SCM.WMS7.DTO, ignoring case. An empty param, an unknown name or a
 * non-enum type gives an empty dictionary.
 */
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.WMS7;
using System.ComponentModel;
using System.Reflection;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertEnumName : IConvertEnumName
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(param))
            {
                string typeName;
                if (param.IndexOf(".") > 0)
                {
                    // A dot after the first character means param is already a full type name;
                    // otherwise the SCM.WMS7.DTO.Enum namespace is put in front.
                    typeName = $"{param},SCM.Contract.WMS7";
                }
                else
                {
                    typeName = $"SCM.WMS7.DTO.Enum.{param},SCM.Contract.WMS7";
                }
                Type t = Type.GetType(typeName, false, true);
                if (t == null)
                {
                    typeName = $"SCM.WMS7.DTO.Enum.{param},SCM.WMS7.DTO";
                    t = Type.GetType(typeName, false, true);
                }
                if (t != null && t.IsEnum)
                {
                    foreach (var obj in Enum.GetValues(t))
                    {
                        string strDes = null;
                        // The field is looked up by the member's name, because that field carries
                        // the Description attribute.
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
                        // Example: member Open = 1 with Description "In use" gives key "Open" and
                        // value "In use".R(). Only the key differs from the integer-keyed
                        // converter.
                        dic.Add(obj.ToString(), strDes.R());
                    }
                }
            }
            return dic;
        }
    }
}
