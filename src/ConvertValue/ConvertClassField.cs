/*
 * Lists a class's public properties as a dictionary from each property name to the value C.R
 * returns for that name. The class is resolved by name across four assemblies, and an unknown name
 * raises a BusinessException.
 */
using Quantum.FrameWorkCore.ExceptionEx;
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    /// <summary>
    /// 转换类属性
    /// </summary>
    public class ConvertClassField : IConvertClassField
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            Type classObject = GetClassType(param);
            if (classObject == null)
            {
                throw new BusinessException("类型" + param + "不存在");
            }
            return classObject.GetProperties().ToDictionary(n => n.Name, n => C.R(n.Name));
        }

        private Type GetClassType(string className)
        {
            // Type.GetType needs the namespace-qualified name here, matches it case-insensitively
            // and returns null instead of throwing. The assemblies are tried in a fixed order,
            // Common, DTO, Contract.WMS7 and then Model, so a name found in two of them resolves
            // to the earlier one.
            var type = Type.GetType(className + ",SCM.Contract.Common", false, true);
            if (type == null)
            {
                type = Type.GetType(className + ",SCM.WMS7.DTO", false, true);
            }
            if (type == null)
            {
                type = Type.GetType(className + ",SCM.Contract.WMS7", false, true);
            }
            if (type == null)
            {
                type = Type.GetType(className + ",SCM.WMS7.Model", false, true);
            }
            return type;
        }
    }
}
