// Stand-in for the remote WMS base-info server: just the IBaseInfoService methods that the
// converters call, each with the interface's own signature. Whoever starts it registers it with
// RemoteProxy for IBaseInfoService. It keeps its data per warehouse GID ("-" for no warehouse),
// read from JSON, and computes each answer from that data and the call's arguments.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using SCM.RoleManage.DTO;
using SCM.WMS7.DTO.Common;
using SCM.WMS7.DTO.Edit;
using SCM.WMS7.DTO.Query;

namespace WmsServer
{
    public class BaseInfoServer
    {
        private readonly JsonObject warehouses;

        /// <param name="json">{"warehouses": {"WH_GID": {"SysCodeDetailQueryDTO": [rows], "LotAttributeCodeGroup": {entries}, ...}, "-": {...}}}</param>
        public BaseInfoServer(string json)
        {
            warehouses = JsonNode.Parse(json)["warehouses"].AsObject();
        }

        /// <summary>The data kept under a subject and the call's arguments, for a warehouse.</summary>
        private T Kept<T>(WHConfigQueryDTO wh, string subject, params string[] keys)
        {
            var node = warehouses[wh?.WH_GID ?? "-"]?[subject];
            foreach (var key in keys)
                node = node?[key ?? ""];
            return node == null ? default : node.Deserialize<T>();
        }

        /// <summary>The rows of a type kept for a warehouse.</summary>
        private List<T> Rows<T>(WHConfigQueryDTO wh) => Kept<List<T>>(wh, typeof(T).Name) ?? new List<T>();

        public List<SysCodeDetailQueryDTO> GetWmsSysCodeDetail(SearchParameters searchParameters, WHConfigQueryDTO WhConfigDto = null)
            => searchParameters.Apply(Rows<SysCodeDetailQueryDTO>(WhConfigDto));

        public List<LotAttributeCodeQueryDTO> GetWmsLotAttributeCode(SearchParameters searchParameters, WHConfigQueryDTO WhConfigDto)
            => searchParameters.Apply(Rows<LotAttributeCodeQueryDTO>(WhConfigDto));

        public Dictionary<string, string> SearchLotAttributeCodeGroupDic(SearchParameters searchParameters, WHConfigQueryDTO WhConfigDto)
            => searchParameters.Apply(Kept<Dictionary<string, string>>(WhConfigDto, "LotAttributeCodeGroup") ?? new Dictionary<string, string>())
                .ToDictionary(e => e.Key, e => e.Value);

        public List<UomQueryDTO> GetAllUom(SearchParameters searchParameters, WHConfigQueryDTO whConfigDto)
            => searchParameters.Apply(Rows<UomQueryDTO>(whConfigDto));

        public List<ZoneQueryDTO> GetZoneList(SearchParameters queryparameters, WHConfigQueryDTO wh)
            => queryparameters.Apply(Rows<ZoneQueryDTO>(wh));

        public List<AllocateStrategyQueryDTO> GetAllocateStrategy(WHConfigQueryDTO whConfigDto) => Rows<AllocateStrategyQueryDTO>(whConfigDto);

        public List<PutawayStrategyQueryDTO> GetAllPutawayStrategy(WHConfigQueryDTO whConfigDto) => Rows<PutawayStrategyQueryDTO>(whConfigDto);

        public List<BillingTableQueryDTO> GetAllBillTable(WHConfigQueryDTO whConfigDto) => Rows<BillingTableQueryDTO>(whConfigDto);

        public List<BillingPriceMethodQueryDTO2> GetAllBillingPriceMethod(WHConfigQueryDTO whConfigDto) => Rows<BillingPriceMethodQueryDTO2>(whConfigDto);

        public List<ServiceTypeQueryDTO> GetAllServiceType(WHConfigQueryDTO whConfigDto) => Rows<ServiceTypeQueryDTO>(whConfigDto);

        public List<LotTemplateQueryDTO> GetAllLotTemplate(WHConfigQueryDTO whConfigDto) => Rows<LotTemplateQueryDTO>(whConfigDto);

        public List<LabelManageEditDTO> GetAllLabelManage(WHConfigQueryDTO whConfigDto) => Rows<LabelManageEditDTO>(whConfigDto);

        public List<InterfaceSettingQueryDTO> GetAllInterfaceSetting(WHConfigQueryDTO whConfigDto) => Rows<InterfaceSettingQueryDTO>(whConfigDto);

        public List<CustomizationStatusQueryDTO> GetAllCustomizationStatus(WHConfigQueryDTO whConfigDto) => Rows<CustomizationStatusQueryDTO>(whConfigDto);

        public List<PrintPointQueryDTO> GetAllPrintPoint(WHConfigQueryDTO whConfigDto) => Rows<PrintPointQueryDTO>(whConfigDto);

        public List<WorkGroupQueryDTO> GetAllWorkGroup(WHConfigQueryDTO whConfigDto) => Rows<WorkGroupQueryDTO>(whConfigDto);

        public Dictionary<string, string> GetConvertControlDeclarationDictionary(WHConfigQueryDTO whConfigDto)
            => Kept<Dictionary<string, string>>(whConfigDto, "ControlDeclaration") ?? new Dictionary<string, string>();

        public Dictionary<string, string> GetConvertABCRuleDataDictionary(WHConfigQueryDTO whConfigDto)
            => Kept<Dictionary<string, string>>(whConfigDto, "ABCRuleData") ?? new Dictionary<string, string>();

        public Dictionary<string, string> GetConvertBaseInfoCodeDictionary(string param, WHConfigQueryDTO whConfigDto)
            => Kept<Dictionary<string, string>>(whConfigDto, "BaseInfoCode", param) ?? new Dictionary<string, string>();

        public Dictionary<string, string> GetConvertUserIdDictionary(string param, WHConfigQueryDTO whConfigDto)
            => Kept<Dictionary<string, string>>(whConfigDto, "UserId", param) ?? new Dictionary<string, string>();

        /// <summary>The fields of a table, kept under no warehouse.</summary>
        public List<TableFieldQueryDTO> GetTableFields(string tableName)
            => Kept<List<TableFieldQueryDTO>>(null, "TableFields", tableName) ?? new List<TableFieldQueryDTO>();

        /// <summary>A setting's value; null for a setting that is not kept.</summary>
        public SysSettingEditDTO GetSysSetting(string syssettingid, WHConfigQueryDTO wh)
        {
            var value = Kept<string>(wh, "SysSetting", syssettingid);
            return value == null ? null : new SysSettingEditDTO { VALUE = value };
        }

        /// <summary>The text in a language, kept under no warehouse; a text with no translation comes back as given.</summary>
        public string GetConvertWMSConvertLanguage(string text, string lang) => Kept<string>(null, "Translation", lang, text) ?? text;

        public List<StrongStatusBarParaDTO> GetStatusBarConvert(string statusType, string keyValue, WHConfigQueryDTO whConfigDto)
            => Kept<List<StrongStatusBarParaDTO>>(whConfigDto, "StatusBar", statusType, keyValue) ?? new List<StrongStatusBarParaDTO>();

        public List<StrongStatusBarPara> GetCustStatusBarConvertDictionary(string statusType, string id, decimal lineId, WHConfigQueryDTO whConfigDto)
            => Kept<List<StrongStatusBarPara>>(whConfigDto, "CustStatusBar", statusType, id, lineId.ToString(CultureInfo.InvariantCulture)) ?? new List<StrongStatusBarPara>();

        public List<StatusBarPara> GetSingleDateStatusBarConvert(string statusType, string id, WHConfigQueryDTO whConfigDto)
            => Kept<List<StatusBarPara>>(whConfigDto, "SingleDateStatusBar", statusType, id) ?? new List<StatusBarPara>();
    }
}
