/*
 * Maps the field names of a table to their descriptions, fetching the field list from the
 * base-info service on every call with no caching.
 */
using SCM.Contract.Common;
using SCM.Contract.ConvertValue.WMS7;
using SCM.RoleManage.DTO;
using SCM.WMS7.Service.IService.Proxy;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.WMS7.IService.ConvertValue
{
    public class ConvertTableFields : ConvertDataWithPerRequestDataBase, IConvertTableFields
    {
        protected override Dictionary<string, string> GetData(string param, WHConfigQueryDTO wh)
        {
            // The param reads table&text, so "ORDERS&QTY" lists the fields of ORDERS whose names
            // contain QTY. Without '&' both parts are empty, and the service is asked for an empty
            // table name.
            var containsFieldName = GetContainsFieldName(param);
            var tableName = GetTableName(param);
            var dataList = BaseInfoServiceProxy
                .GetInstance()
                .GetTableFields(tableName);
            // String.Contains compares ordinally here, so the text must match the field name's
            // casing.
            if (!String.IsNullOrEmpty(containsFieldName))
                dataList = dataList.Where(w => w.FIELD.Contains(containsFieldName)).ToList();
            return dataList.ToDictionary(t => t.FIELD, v => v.FIELD_DESC);
        }


        private string GetContainsFieldName(string param)
        {
            var fieldName = String.Empty;
            if (param.Contains('&'))
            {
                fieldName = param.Split("&")[1];
            }
            return fieldName;
        }

        private string GetTableName(string param)
        {
            var tableName = String.Empty;
            if (param.Contains('&'))
            {
                tableName = param.Split("&")[0];
            }
            return tableName;
        }
    }
}
