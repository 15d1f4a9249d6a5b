/*
 * Declares the warehouse service contract through which clients query master data, convert codes
 * to display text, run receiving, picking, shipping, moves, replenishment, quality checks,
 * transfers and billing, and mark records as synchronized with outside order, transport and
 * billing systems. Many operations take a WHConfigQueryDTO that scopes the call to one warehouse,
 * and query operations often take SearchParameters for filtering. Members marked
 * [OperationContract] are exposed over WCF; the unmarked ones are left out of the service contract
 * and can only be called on the implementing object in the same process. Several document types
 * are served as groups of list, detail and status-setting calls that share the same document id.
 */
using Quantum.FrameWorkCore;
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.EFEx;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.WebUI;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using SCM.Contract.Common;
using SCM.RoleManage.DTO;
using SCM.TMS7.DTO;
using SCM.TMS7.DTO.AI;
using SCM.WMS7.DTO;
using SCM.WMS7.DTO.Api;
using SCM.WMS7.DTO.Common;
using SCM.WMS7.DTO.Edit;
using SCM.WMS7.DTO.Enum;
using SCM.WMS7.DTO.Jobs;
using SCM.WMS7.DTO.Model;
using SCM.WMS7.DTO.Other;
using SCM.WMS7.DTO.Query;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace SCM.WMS7.Service.IService
{
    /// <summary>
    /// Marks the interface as a WCF service contract, so only the members below carrying
    /// [OperationContract] become callable operations; every parameter and return type of those
    /// operations must be serializable by the data contract serializer.
    /// </summary>
    [ServiceContract()]
    public interface IBaseInfoService
    {
        /// <summary>
        /// Looks up status bar entries for one record: statusType picks the kind of status bar and
        /// keyValue names the record, and the warehouse config scopes the lookup.
        /// </summary>
        [OperationContract]
        List<StrongStatusBarParaDTO> GetStatusBarConvert(string statusType, string keyValue, WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Has no [OperationContract], so it is not part of the WCF contract and is reachable only
        /// in-process; it returns lot attribute code rows filtered by the search parameters for the
        /// given warehouse.
        /// </summary>
        List<LotAttributeCodeQueryDTO> GetWmsLotAttributeCode(SearchParameters searchParameters, WHConfigQueryDTO WhConfigDto);
        /// <summary>
        /// 获取制定格式的品牌分类名称
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <param name="WhConfigDto"></param>
        /// <returns></returns>
        [OperationContract]
        Dictionary<string, string> SearchLotAttributeCodeGroupDic(SearchParameters searchParameters, WHConfigQueryDTO WhConfigDto);

        /// <summary>
        /// 服务类型
        /// </summary>
        [OperationContract]
        List<ServiceTypeQueryDTO> GetAllServiceType(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns string pairs selected by the param text and the warehouse; because the result is
        /// a Dictionary, each key appears at most once, so one code maps to exactly one text.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> GetConvertBaseInfoCodeDictionary(string param, WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Takes only the warehouse config, so the result depends on the warehouse alone with no
        /// per-call filter; keys are unique by the nature of the Dictionary.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> GetConvertABCRuleDataDictionary(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns allocate strategy rows for the warehouse, with no search filter, so the caller
        /// receives the whole set and filters locally if needed.
        /// </summary>
        [OperationContract]
        List<AllocateStrategyQueryDTO> GetAllocateStrategy(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns billing table rows for the warehouse with no filter argument; the size of the
        /// reply grows with the number of rows held for that warehouse.
        /// </summary>
        [OperationContract]
        List<BillingTableQueryDTO> GetAllBillTable(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Not marked [OperationContract], so remote clients cannot reach it; it returns a
        /// string-to-string dictionary built per warehouse, with unique keys.
        /// </summary>
        Dictionary<string, string> GetConvertControlDeclarationDictionary(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns customization status rows for the warehouse; no search parameters are taken, so
        /// the full set for that warehouse comes back.
        /// </summary>
        [OperationContract]
        List<CustomizationStatusQueryDTO> GetAllCustomizationStatus(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns billing price method rows for the warehouse as BillingPriceMethodQueryDTO2
        /// items, with no filter parameter.
        /// </summary>
        [OperationContract]
        List<BillingPriceMethodQueryDTO2> GetAllBillingPriceMethod(WHConfigQueryDTO whConfigDto);
        /// <summary>
        /// Returns putaway strategy rows for the warehouse, unfiltered, in one reply message.
        /// </summary>
        [OperationContract]
        List<PutawayStrategyQueryDTO> GetAllPutawayStrategy(WHConfigQueryDTO whConfigDto);
        /// <summary>
        /// Returns interface setting rows for the warehouse, unfiltered, in one reply message.
        /// </summary>
        [OperationContract]
        List<InterfaceSettingQueryDTO> GetAllInterfaceSetting(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns user id pairs chosen by the param text within the warehouse; the Dictionary
        /// result cannot hold the same key twice.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> GetConvertUserIdDictionary(string param, WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Despite the Dictionary in its name, it returns a list of StrongStatusBarPara; the
        /// decimal lineId addresses one detail line of the record named by id, within the status
        /// bar chosen by statusType.
        /// </summary>
        [OperationContract]
        List<StrongStatusBarPara> GetCustStatusBarConvertDictionary(string statusType, string id, decimal lineId, WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Takes no warehouse config, so the conversion of text for the language code lang depends
        /// only on those two strings and is the same across warehouses.
        /// </summary>
        [OperationContract]
        string GetConvertWMSConvertLanguage(string text, string lang);

        /// <summary>
        /// Returns status bar entries for a single record id and status type, scoped to the
        /// warehouse, as plain StatusBarPara items.
        /// </summary>
        [OperationContract]
        List<StatusBarPara> GetSingleDateStatusBarConvert(string statusType, string id, WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Despite "All" in the name, the search parameters filter the returned unit-of-measure
        /// rows within the warehouse.
        /// </summary>
        [OperationContract]
        List<UomQueryDTO> GetAllUom(SearchParameters searchParameters, WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Not part of the WCF contract; it takes a list of ConvertValueItem and returns a list of
        /// the same type, so callers read the converted status text from the returned items.
        /// </summary>
        List<ConvertValueItem> GetConvertValueStatusText(List<ConvertValueItem> properties, WHConfigQueryDTO whConfigDto);

        #region 单据详情相关接口
        /// <summary>
        /// 获取所有ownerID对应的批次模板
        /// </summary>
        /// <param name="whConfigDto"></param>
        /// <returns></returns>
        [OperationContract]
        List<LotTemplateQueryDTO> GetAllLotTemplate(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns edit DTOs rather than query DTOs for label management, named with the full
        /// namespace path; the whole warehouse set is returned with no filter.
        /// </summary>
        [OperationContract]
        List<SCM.WMS7.DTO.Edit.LabelManageEditDTO> GetAllLabelManage(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns print point rows for the warehouse with no filter argument.
        /// </summary>
        [OperationContract]
        List<PrintPointQueryDTO> GetAllPrintPoint(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Returns work group rows for the warehouse with no filter argument.
        /// </summary>
        [OperationContract]
        List<WorkGroupQueryDTO> GetAllWorkGroup(WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Takes only a table name and no warehouse config, so the field list depends only on the
        /// named table.
        /// </summary>
        [OperationContract]
        List<TableFieldQueryDTO> GetTableFields(string tableName);
        #endregion


        /// <summary>
        /// Has no parameters and no return value; a remote caller learns only whether the call
        /// completed or raised a fault.
        /// </summary>
        [OperationContract]
        void Activeted();

        /// <summary>
        /// The operation string selects what is saved and objectList carries the records as plain
        /// objects; this operation declares no ServiceKnownType, unlike SyncData, so the serializer
        /// can only rebuild element types it already knows.
        /// </summary>
        [OperationContract]
        void Save(string operation, List<object> objectList);

        /// <summary>
        /// Each object[] in keyValues holds the key values for one record, which lets records with
        /// multi-column keys be deleted in one call; the operation string selects the target.
        /// </summary>
        [OperationContract]
        void Delete(string operation, List<object[]> keyValues);

        /// <summary>
        /// Shares its name with the SaveImport(ImportEditDTO) overload; neither overload is marked
        /// [OperationContract], so WCF's rule that exposed operation names be unique is not
        /// involved, and both are reachable only in-process.
        /// </summary>
        List<object> SaveImport(string id, string operation, List<object> objectList);

        /// <summary>
        /// Takes no input and returns an int count; it is not marked [OperationContract], so only
        /// in-process callers can read it.
        /// </summary>
        int GetSonySuccessCount();

        /// <summary>
        /// WhConfigDto defaults to null, so in-process callers compiled against this interface may
        /// omit it; the search parameters filter the system code headers returned.
        /// </summary>
        [OperationContract]
        List<SysCodeQueryDTO> GetWmsSysCode(SearchParameters searchParameters, WHConfigQueryDTO WhConfigDto = null);

        /// <summary>
        /// Like the header query above, WhConfigDto defaults to null for callers that compile
        /// against the interface; the search parameters filter the system code detail rows.
        /// </summary>
        [OperationContract]
        List<SysCodeDetailQueryDTO> GetWmsSysCodeDetail(SearchParameters searchParameters, WHConfigQueryDTO WhConfigDto = null);

        /// <summary>
        /// 货主-A/R-P/O流程设置-客户流程设置保存
        /// </summary>
        /// <param name="ownerDTO">货主信息</param>
        /// <param name="ownerAlrList">客户流程设置信息</param>
        void SaveOwnerAndLotAttr(OwnerEditDTO ownerDTO, List<OwnerAlrSettingEditDTO> ownerAlrList);

        /// <summary>
        /// 货主-A/R-P/O流程设置-入库流程设置保存
        /// </summary>
        /// <param name="ownerRPSettingDTO">入库流程设置信息</param>
        /// <param name="ownerRpList"></param>
        void SaveOwnerRpFlow(OwnerRPSettingEditDTO ownerRPSettingDTO, List<OwnerRPSettingListEditDTO> ownerRpList);

        /// <summary>
        /// 货主-A/R-P/O流程设置-出库流程设置保存
        /// </summary>
        /// <param name="ownerOPSettingDTO">出库流程设置信息</param>
        /// <param name="ownerOpList"></param>
        void SaveOwnerOpFlow(OwnerOPSettingEditDTO ownerOPSettingDTO, List<OwnerOPSettingListEditDTO> ownerOpList);

        /// <summary>
        /// 货主-A/R-P/O流程设置-盘点流程设置保存
        /// </summary>
        /// <param name="ownerInvSettingDTO">盘点流程设置信息</param>
        /// <param name="ownerInvList"></param>
        void SaveOwnerInvFlow(OwnerInvSettingEditDTO ownerInvSettingDTO, List<OwnerInvSettingListEditDTO> ownerInvList);

        /// <summary>
        /// 导入管理-导入单据保存， 解析excel
        /// </summary>
        void SaveImport(ImportEditDTO importDTO);

        /// <summary>
        /// 导入管理-导入设置-保存
        /// </summary>
        void SaveImportSetting(ImportSettingEditDTO settingDTO, List<ImportSettingDetailEditDTO> settingDetailList);

        /// <summary>
        /// 盘点规则-新增/修改保存
        /// </summary>
        /// <param name="invCountRuleDTO"></param>
        void SaveInvCountRule(InvCountRuleEditDTO invCountRuleDTO, List<InvCountRuleDetailQueryDTO> ruleDetailList);

        /// <summary>
        /// 删除盘点规则
        /// </summary>
        void DeleteInvCountRule(List<object[]> keylist);

        /// <summary>
        /// Not exposed over WCF; saves a merge rule header together with its filter rules, passed
        /// as a list of RuleSetValue.
        /// </summary>
        void SaveMergeRule(MergeRuleEditDTO mergeEditDTO, List<RuleSetValue> filterRule);

        /// <summary>
        /// 删除合并规则
        /// </summary>
        void DeleteMergeRule(List<object[]> keylist);

        /// <summary>
        /// Takes the owner ids as one string rather than a list and reports the outcome as a list
        /// of SyncResult, so callers check each result instead of relying on an exception.
        /// </summary>
        List<SyncResult> DeleteOwners(string ownerids);

        /// <summary>
        /// Returns system setting rows filtered by the search parameters; unlike the system code
        /// queries, the warehouse config has no default here and must be passed.
        /// </summary>
        [OperationContract]
        List<SysSettingQueryDTO> GetWmsSysSetting(SearchParameters searchParameters, WHConfigQueryDTO WhConfigDto);
        #region 同步接口

        /// <summary>
        /// Not exposed over WCF; takes BOM records as plain objects for the warehouse and returns a
        /// string result.
        /// </summary>
        string SyncBom(List<object> list, WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// Takes keys as a list of string lists, one inner list per item to delete, plus the
        /// warehouse config; not exposed over WCF.
        /// </summary>
        string DeleteBom(List<List<string>> v, WHConfigQueryDTO whconfig);

        /// <summary>
        /// Not exposed over WCF; takes BOM records as plain objects and returns a string result for
        /// the warehouse.
        /// </summary>
        string SyncBomInfo(List<object> objList, WHConfigQueryDTO WhConfigDto);

        /// <summary>
        /// The twelve ServiceKnownType attributes let the data contract serializer rebuild those
        /// edit DTO types from the untyped List&lt;object&gt;; an element of any other type that
        /// the serializer does not know fails to deserialize. No warehouse config is passed.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(SkuEditDTO))]
        [ServiceKnownType(typeof(CustomerEditDTO))]
        [ServiceKnownType(typeof(OwnerEditDTO))]
        [ServiceKnownType(typeof(PackEditDTO))]
        [ServiceKnownType(typeof(VendorEditDTO))]
        [ServiceKnownType(typeof(CarrierEditDTO))]
        [ServiceKnownType(typeof(LotTemplateEditDTO))]
        [ServiceKnownType(typeof(UomEditDTO))]
        [ServiceKnownType(typeof(CartonEditDTO))]
        [ServiceKnownType(typeof(BomEditDTO))]
        [ServiceKnownType(typeof(SkuClassEditDTO))]
        [ServiceKnownType(typeof(LotAttributeCodeEditDTO))]
        string SyncData(List<object> objList);

        /// <summary>
        /// Only three types are registered as known here, so BatchSyncData accepts a narrower set
        /// of element types than SyncData; each element's outcome is reported as its own
        /// SyncResult.
        /// </summary>
        [OperationContract]
        [ServiceKnownType(typeof(SkuEditDTO))]
        [ServiceKnownType(typeof(PackEditDTO))]
        [ServiceKnownType(typeof(VendorEditDTO))]
        List<SyncResult> BatchSyncData(List<object> objList, WHConfigQueryDTO whConfigDto);

        /// <summary>
        /// TypeStr selects the kind of data to delete, and each inner string list in objList
        /// carries the keys of one item.
        /// </summary>
        [OperationContract]
        string SyncDeleteData(string TypeStr, List<List<string>> objList);

        /// <summary>
        /// Not exposed over WCF; returns one SKU query DTO for the owner and SKU ids.
        /// </summary>
        SkuQueryDTO GetSkuAndRule(string ownerid, string skuid);

        /// <summary>
        /// Not exposed over WCF; ownerids is a single string and copyid names the source, and a
        /// string result is returned.
        /// </summary>
        string SaveCopyInfo(string ownerids, string copyid);

        #endregion

        #region 单据导入
        /// <summary>
        /// 保存临时Json
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="objlistjson"></param>
        [OperationContract]
        string SaveJsonAndOutDetail(string operation, string objlistjson, WHConfigQueryDTO wh, out List<object> objs);
        #endregion



        #region webap 通信
        /// <summary>
        /// 保存临时Json
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="objlistjson"></param>
        [OperationContract]
        string SaveJson(string operation, string objlistjson, WHConfigQueryDTO wh);

        /// <summary>
        /// keyValuesjson carries the keys as JSON text rather than typed objects; externalid
        /// defaults to an empty string for callers compiled against this interface.
        /// </summary>
        [OperationContract]
        void DeleteJson(string operation, string keyValuesjson, WHConfigQueryDTO wh, string externalid = "");

        /// <summary>
        /// Takes the receipt keys as JSON text; the void return means failure reaches a remote
        /// caller only as a fault.
        /// </summary>
        [OperationContract]
        void CancelReceipt(string keyValuesjson, WHConfigQueryDTO wh, string externalid = "");

        /// <summary>
        /// id and lineid are strings, and userIds defaults to null, so callers may leave the
        /// operator list out.
        /// </summary>
        [OperationContract]
        void BatchReceiving(string id, string lineid, WHConfigQueryDTO wh, string externalid = "", List<string> userIds = null);

        /// <summary>
        /// ids and lineids are passed as strings; the warehouse type is written with its full
        /// namespace but is the same WHConfigQueryDTO used elsewhere through the using directive.
        /// </summary>
        [OperationContract]
        void AutoPutaway(string ids, string lineids, SCM.RoleManage.DTO.WHConfigQueryDTO wh, string externalids = "");

        /// <summary>
        /// Takes the shipping order keys as JSON text and returns nothing, so success or failure is
        /// signalled only by a normal return or a fault.
        /// </summary>
        [OperationContract]
        void CancelShippingOrder(string keyValuesjson, WHConfigQueryDTO wh, string externalids = "");

        /// <summary>
        /// Mirrors CancelShippingOrder in its parameters, taking JSON key text and an optional
        /// externalids string.
        /// </summary>
        [OperationContract]
        void ClosedShippingOrder(string keyValuesjson, WHConfigQueryDTO wh, string externalids = "");

        /// <summary>
        /// shippingorderids is one string that carries the order ids; externalids defaults to an
        /// empty string.
        /// </summary>
        [OperationContract]
        void AutoPick(string shippingorderids, WHConfigQueryDTO wh, string externalids = "");

        /// <summary>
        /// Takes the order ids as one string, like AutoPick, and reports nothing back beyond
        /// completion or a fault.
        /// </summary>
        [OperationContract]
        void Shipping(string shippingorderids, WHConfigQueryDTO wh, string externalids = "");
        #endregion

        #region Omsapi

        /// <summary>
        /// ordertype and omsorderid together select which WMS order id string is returned for the
        /// warehouse.
        /// </summary>
        [OperationContract]
        string GetWmsOrderIDByOmsOrderID(string ordertype, string omsorderid, WHConfigQueryDTO wh);

        #region 入库相关

        /// <summary>
        /// Returns receipt detail history rows filtered by the search parameters within the
        /// warehouse.
        /// </summary>
        [OperationContract]
        List<ReceiptDetailHistoryQueryDTO> GetReceiptDetailHistoryQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns receipt list view rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<VReceiptListQueryDTO> GetReceiptListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// Returns palletized receipt detail rows filtered by the search parameters within the
        /// warehouse.
        /// </summary>
        [OperationContract]
        List<VPalletizedDetailListQueryDTO> GetReceiptDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// errmsg is a ref parameter, so its value travels to the service and the changed value
        /// comes back in the reply alongside the ReceivingResult; ReceivingTime is passed as text
        /// and isPartComplete defaults to false.
        /// </summary>
        [OperationContract]
        ReceivingResult ReceivingByLPN(string asnid, string fromlpnid, string tolpnid, string tolocid, WHConfigQueryDTO wh, ref string errmsg, string externalid = "", string ReceivingTime = "", bool isPartComplete = false);
        /// <summary>
        /// Like ReceivingByLPN, errmsg is sent and returned by ref; isCheckPreQc defaults to true,
        /// so callers that omit it request the pre-check.
        /// </summary>
        [OperationContract]
        ReceivingResult ReceivingByCase(string asnid, string fromcaseid, string tolpnid, string tocaseid, string tolocid, WHConfigQueryDTO wh, ref string errmsg, string externalid = "", bool isCheckPreQc = true);
        /// <summary>
        /// qty is a decimal and the lot is passed as a LotAttributeDTO; errmsg is round-tripped by
        /// ref, and IsReturnSkuReceivingInfo defaults to false for callers that omit it.
        /// </summary>
        [OperationContract]
        ReceivingResult ReceivingBySKU(string asnid, string skuid, LotAttributeDTO skulot, string tolpnid, string tocaseid, string tolocid, decimal qty, WHConfigQueryDTO wh, ref string errmsg, string externalid = "", List<string> userids = null,bool IsReturnSkuReceivingInfo=false);

        /// <summary>
        /// Returns its outcome as a string rather than a ReceivingResult, and has no ref error
        /// message.
        /// </summary>
        [OperationContract]
        string ReceivingBySN(string asnid, string sn, string tolpnid, string tocaseid, string tolocid, WHConfigQueryDTO wh, string externalid = "");

        /// <summary>
        /// The lot is passed as the skukeylot string instead of a LotAttributeDTO, and the result
        /// is a string.
        /// </summary>
        [OperationContract]
        string ReceivingByBlind(string asnid, string skuid, string skukeylot, string tolpnid, string tocaseid, string tolocid, WHConfigQueryDTO wh, string externalid = "");
        #endregion

        #region 出库相关
        /// <summary>
        /// wh defaults to null for callers compiled against this interface; the search parameters
        /// filter the shipping history rows.
        /// </summary>
        [OperationContract]
        List<ShippingDetailHistoryQueryDTO> GetShippingDetailHistoryQuery(SearchParameters queryparameters, WHConfigQueryDTO wh = null);

        /// <summary>
        /// mercyType defaults to null and filterLevel to AreaAuthFilterLevel.None, so callers that
        /// omit them request the None filter level.
        /// </summary>
        [OperationContract]
        List<ShippingOrderQueryDTO> GetShippingOrderListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh, string mercyType = null, AreaAuthFilterLevel filterLevel = AreaAuthFilterLevel.None);
        /// <summary>
        /// IsLotTempDetail defaults to false; the search parameters filter the shipping order
        /// detail rows.
        /// </summary>
        [OperationContract]
        List<ShippingOrderDetailQueryDTO> GetShippingOrderDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh, bool IsLotTempDetail = false);
        /// <summary>
        /// packLevel defaults to an empty string; the search parameters filter the pick detail
        /// rows.
        /// </summary>
        [OperationContract]
        List<ShippingPickDetailQueryDTO> GetShippingPickDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh, string packLevel = "");

        /// <summary>
        /// areaidlist defaults to null, so the area list is optional; the outcome is returned as a
        /// string.
        /// </summary>
        [OperationContract]
        string PickByLPN(string shippingorderid, string fromloc, string fromlpnid, string tolpnid, string toloc, WHConfigQueryDTO wh, string externalid = "", List<string> areaidlist = null);
        /// <summary>
        /// Adds case ids to the LPN form of picking; areaidlist stays optional with a null default.
        /// </summary>
        [OperationContract]
        string PickByCase(string shippingorderid, string fromloc, string fromcaseid, string tolpnid, string tocaseid, string toloc, WHConfigQueryDTO wh, string externalid = "", List<string> areaidlist = null);
        /// <summary>
        /// qty is a string here although other pick and move calls use decimal; the optional
        /// pickdto, areaidlist, packid, uomid and fromlpnid all default to null.
        /// </summary>
        [OperationContract]
        string PickBySku(string shippingorderid, string fromloc, string skuid, LotAttributeDTO skulot, string qty, string tolpnid, string tocaseid, string toloc, WHConfigQueryDTO wh, string externalid = "", List<string> userids = null, ShippingPickApiDTO pickdto = null, List<string> areaidlist = null, string packid = null, string uomid = null, string fromlpnid = null);

        /// <summary>
        /// Picks against a single allocate id with the quantity given as a string.
        /// </summary>
        [OperationContract]
        string PickByAllocateID(string allocateid, string qty, WHConfigQueryDTO wh);

        /// <summary>
        /// Ships an LPN from fromloc for the order; externalid defaults to an empty string.
        /// </summary>
        [OperationContract]
        string ShipByLPN(string shippingorderid, string fromloc, string lpnid, WHConfigQueryDTO wh, string externalid = "");
        /// <summary>
        /// Ships a case from fromloc for the order, with the same optional externalid as the LPN
        /// form.
        /// </summary>
        [OperationContract]
        string ShipByCase(string shippingorderid, string fromloc, string caseid, WHConfigQueryDTO wh, string externalid = "");
        /// <summary>
        /// qty is passed as a string and the lot as a LotAttributeDTO; the result is a string.
        /// </summary>
        [OperationContract]
        string ShipBySku(string shippingorderid, string fromloc, string skuid, LotAttributeDTO skulot, string qty, WHConfigQueryDTO wh, string externalid = "");


        /// <summary>
        /// pickids is one string carrying the pick ids, and qty is a string.
        /// </summary>
        [OperationContract]
        string ShipByPickID(string pickids, string qty, WHConfigQueryDTO wh);

        /// <summary>
        /// isautoallocate and isautoclose are "Y"/"N" style strings that default to "N", so callers
        /// that omit them request neither option.
        /// </summary>
        [OperationContract]
        string ShipByOrder(string shippingorderid, WHConfigQueryDTO wh, string externalid = "", string isautoallocate = "N", string isautoclose = "N");

        #endregion

        #region 库存相关

        /// <summary>
        /// Every filter is a separate string parameter, and the warehouse config is required.
        /// </summary>
        [OperationContract]
        List<WaveQueryDTO> GetWaveList(string waveId, string externalOrderId, string waybillNo, string wavestatus, string orderstatus, string waveOperationMode, string waveStockupMode, WHConfigQueryDTO wh);

        /// <summary>
        /// isshipping defaults to "N" and IsCheckQty to true, so callers that omit them get the
        /// quantity check.
        /// </summary>
        [OperationContract]
        List<ShippingPickDetailQueryDTO> GetPickDetailInfos(string waveId, string ownerID, string fromLoc, string skuID, string customerid, WHConfigQueryDTO wh,string isshipping="N",bool IsCheckQty=true);

        /// <summary>
        /// Takes the pick ids as a list and the quantity as a string, for a single from-location.
        /// </summary>
        [OperationContract]
        string WavePickByLoc(List<string> pickId, string fromloc, string qty, WHConfigQueryDTO wh);
        /// <summary>
        /// 库存查询
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<VInvLotLocLpnCaseQueryDTO> GetInventoryListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh, int queryType = 0);
        #endregion

        #region 移动
        /// <summary>
        /// qty is a decimal and userids defaults to null; the result is returned as a string.
        /// </summary>
        [OperationContract]
        string MoveByLPN(string fromlpnid, string tolpnid, string toloc, decimal qty, WHConfigQueryDTO wh, List<string> userids = null);
        /// <summary>
        /// Has no optional parameters; qty is a decimal and the result is a string.
        /// </summary>
        [OperationContract]
        string MoveByCase(string fromcaseid, string tolpnid, string tocaseid, string toloc, decimal qty, WHConfigQueryDTO wh);
        /// <summary>
        /// Returns a SyncResult instead of a string; packId defaults to an empty string and userids
        /// to null.
        /// </summary>
        [OperationContract]
        SyncResult MoveBySku(string fromloc, string fromlpnid, string fromcaseid, string ownerid, string skuid, LotAttributeDTO skulot, decimal qty, string toloc, string tolpnid, string tocaseid, WHConfigQueryDTO wh, List<string> userids = null, string packId = "");
        /// <summary>
        /// IsOnlyCreateOrder and IsToCaseInv are required strings, while isClearToCaseId is a bool
        /// that defaults to false.
        /// </summary>
        [OperationContract]
        SyncResult MoveListBySku(InvMoveDTO invmove, WHConfigQueryDTO wh, string IsOnlyCreateOrder, string IsToCaseInv, bool isClearToCaseId = false);
        /// <summary>
        /// Not exposed over WCF; takes the move DTO and the moveID of the move to update.
        /// </summary>
        SyncResult UpdateInvMove(InvMoveDTO invmove, string moveID, WHConfigQueryDTO wh);

        /// <summary>
        /// 按库位移动
        /// </summary>
        /// <param name="fromloc"></param>
        /// <param name="toloc"></param>
        /// <param name="wh"></param>
        /// <param name="isConfirm">当isConfirm为Y时，只移动没有在途的库存</param>
        /// <returns></returns>
        [OperationContract]
        string MoveByFullLoc(string fromloc, string toloc, WHConfigQueryDTO wh, string isConfirm = "Y");

        /// <summary>
        /// 按库位移动
        /// </summary>
        /// <param name="fromloc"></param>
        /// <param name="toloc"></param>
        /// <param name="lpnid"></param>
        /// <param name="lot"></param>
        /// <param name="skuid"></param>
        /// <param name="qty"></param>
        /// <param name="wh"></param>
        /// <param name="isConfirm"></param>
        /// <returns></returns>
        [OperationContract]
        string MoveByLoc(string fromloc, string toloc, string lpnid, string lot, string skuid, decimal qty, WHConfigQueryDTO wh, string isConfirm = "Y");


        /// <summary>
        /// 移库单
        /// </summary>
        [OperationContract]
        List<InvMoveQueryDTO> GetInvMoveListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// Returns move detail rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<InvMoveDetailQueryDTO> GetInvMoveDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        #endregion

        #region 补货

        /// <summary>
        /// Not exposed over WCF; taskqty defaults to 0 and systemSetting, an entity type rather
        /// than a DTO, defaults to null.
        /// </summary>
        List<ReplenishmentQueryWithLocaltionDTO> AssignReplenishmentList(SearchParameters queryparameters, WHConfigQueryDTO wh, int taskqty = 0, sys_setting systemSetting = null);

        /// <summary>
        /// Returns replenishment rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<ReplenishmentQueryDTO> GetReplenishmentList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Same inputs and result type as GetReplenishmentList but a separate operation, so the two
        /// calls can return different sets.
        /// </summary>
        [OperationContract]
        List<ReplenishmentQueryDTO> GetReplenishmentTask(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 获取指定ID的所有补货对应的库存
        /// </summary>
        /// <param name="replenishmentId"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        List<ReplenishmentQueryDTO> GetReplenishmentListByID(string replenishmentId, WHConfigQueryDTO wh);

        /// <summary>
        /// repqty is a decimal with its uomid; isSplit defaults to "Y" and IsAvaInv to null.
        /// </summary>
        [OperationContract]
        string ExecuteReplenishment(string replenishmentid, string toloc, string tolpnid, string tocaseid, decimal repqty, string uomid, WHConfigQueryDTO wh, string isSplit = "Y", string IsAvaInv = null);

        /// <summary>
        /// TransitLoc is the location parameter that GetMoveDetailByTransitLoc and
        /// PutawayReplenishment also take, which ties these three calls together.
        /// </summary>
        [OperationContract]
        string UnShelveReplenishment(string replenishmentid, string TransitLoc, decimal repqty, string uomid, WHConfigQueryDTO wh);

        /// <summary>
        /// Looks up move details by the same TransitLoc value that the unshelve and putaway calls
        /// take.
        /// </summary>
        [OperationContract]
        List<InvMoveDetailQueryDTO> GetMoveDetailByTransitLoc(string TransitLoc, WHConfigQueryDTO wh);

        /// <summary>
        /// Addresses a move line by moveId and lineId and moves repqty from TransitLoc to toloc.
        /// </summary>
        [OperationContract]
        string PutawayReplenishment(string moveId, string lineId, string TransitLoc, string toloc, string skuId, decimal repqty, string uomid, WHConfigQueryDTO wh);
        #endregion
        #region 撤回订单put away
        /// <summary>
        /// Returns move detail rows for one order id within the warehouse.
        /// </summary>
        [OperationContract]
        List<InvMoveDetailQueryDTO> GetCancelOrderMoveDetailById(string orderId, WHConfigQueryDTO wh);
        /// <summary>
        /// Addresses a move line by moveId and lineId; qty is passed as a string.
        /// </summary>
        [OperationContract]
        string ExecCancelOrderPutaway(string moveId, string lineId, string skuId, string toLoc, string qty, WHConfigQueryDTO wh);
        #endregion
        #endregion
        #region OmsToDb；

        #region 入库单 出库单 订单
        /// <summary>
        /// 获取所有状态为4的入库单列表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<v_receipt_list> GetReceiptList(WHConfigQueryDTO whconfig, int takeCount = 100);
        /// <summary>
        /// 获取指定id的入库单清单
        /// </summary>
        /// <param name="receiptId"></param>
        /// <returns></returns>
        [OperationContract]
        List<ReceiptDetailEditDTO> GetReceiptDetailList(WHConfigQueryDTO whconfig, string receiptId);


        /// <param name="Flag">10,关闭 4</param>
        [OperationContract]
        void SetReceipt(WHConfigQueryDTO whconfig, string receiptId, string Flag);
        /// <summary>
        /// 获取出库单列表
        /// </summary>
        /// <param name="takeCount"></param>
        /// <returns></returns>
        [OperationContract]
        List<v_shipping_list> GetShippingList(WHConfigQueryDTO whconfig, int takeCount = 100);


        /// <summary>
        /// Returns shipping order detail edit DTOs for one shipping order id, paired with
        /// GetShippingList.
        /// </summary>
        [OperationContract]
        List<ShippingOrderDetailEditDTO> GetShippingDetailList(WHConfigQueryDTO whconfig, string shippingOrderId);

        /// <summary>
        /// Flag is a string here, matching SetReceipt, whereas SetVasCharge takes an int flag.
        /// </summary>
        [OperationContract]
        void SetShippingOrder(WHConfigQueryDTO whconfig, string shippingId, string Flag);

        /// <summary>
        /// invDay is passed as text, so its format is fixed by the string the caller sends.
        /// </summary>
        [OperationContract]
        List<InventoryHistoryQueryDTO> GetInventoryHistoryList(WHConfigQueryDTO whconfig, string invDay);

        /// <summary>
        /// Takes the same text invDay as GetInventoryHistoryList and returns nothing.
        /// </summary>
        [OperationContract]
        void SetInventoryHistory(WHConfigQueryDTO whconfig, string invDay);

        #endregion

        #region 增值收费单

        /// <summary>
        /// 获取所有增值收费单列表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<VasChargeQueryDTO> GetVasChargeList(WHConfigQueryDTO whconfig, int takeCount = 100);



        /// <summary>
        /// 获取指定id的增值收费单清单
        /// </summary>
        /// <param name="vasChargeId"></param>
        /// <returns></returns>
        [OperationContract]
        List<VasChargeDetailEditDTO> GetVasChargeDetailList(WHConfigQueryDTO whconfig, string vasChargeId);

        /// <summary>
        /// Flag is an int here, unlike SetReceipt and SetShippingOrder, which take string flags.
        /// </summary>
        [OperationContract]
        void SetVasCharge(WHConfigQueryDTO whconfig, string vasChargeId, int Flag);

        #endregion

        #region Copy 及 系统设置
        /// <summary>
        /// proc_wh_copy 
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CopyResult> CopyData(WHConfigQueryDTO fromwh, WHConfigQueryDTO towh, string tablename);
        #endregion

        #region 做库存相关
        /// <summary>
        /// The warehouse is named by the whid string rather than a config DTO, and the line ids,
        /// receiving quantities and receipt date are all passed as strings.
        /// </summary>
        [OperationContract]
        void UpdateShippingIntransitStatus(string receiptid, string whid, string status, string lineids, string receivingqtys, string receiptDate);

        #endregion

        #region 清空WAVE库存 伪WAVE库存
        /// <summary>
        /// The warehouse is passed as a plain string, and the orders as a list of ids with one
        /// target location.
        /// </summary>
        [OperationContract]
        void RevertPickAllocateMove(List<string> orderIds, string toLoc, string wh);
        #endregion  

        #region  AllocateTriggerReplenishment

        /// <summary>
        /// Takes the replenishment template id, the order ids and the warehouse id as strings.
        /// </summary>
        [OperationContract]
        void AllocateTriggerReplenishment(string ReplenishmentTemplateId, List<string> orderIds, string whid);

        #endregion

        /// <summary>
        /// Takes order, carrier and function name strings with the warehouse id and returns
        /// nothing.
        /// </summary>
        [OperationContract]
        void AutoRecommendedCarton(string orderId, string carrierId, string funName, string whid);

        /// <summary>
        /// wavetemplateids is one string carrying the template ids; the result is a string.
        /// </summary>
        [OperationContract]
        string AutoExecWave(string wavetemplateids, WHConfigQueryDTO wh);
        /// <summary>
        /// Takes one wave id and the warehouse id and returns nothing.
        /// </summary>
        [OperationContract]
        void WaveAutoStockUpMsg(string waveId, string whid);
        /// <summary>
        /// Takes a list of wave ids and the warehouse id and returns nothing.
        /// </summary>
        [OperationContract]
        void WaveAssignLocConverge(List<string> waveIds, string whid);

        /// <summary>
        /// 从Lot表获取 批次模板明细
        /// </summary>
        /// <param name="ownerid"></param>
        /// <param name="skuid"></param>
        /// <returns></returns>
        [OperationContract]
        List<LotTemplateDetailQueryDTO> GetLotTemplateDetail(string ownerid, string skuid, WHConfigQueryDTO wh);

        /// <summary>
        /// 读取上架需要的信息
        /// </summary>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        PutawayQueryResult GetPutawaydetail(string receiptid, string caseid, string lpnid, string ownerid, string skuid, LotAttributeDTO skulot, WHConfigQueryDTO wh, string externalid = "");

        /// <summary>
        /// 上架确认
        /// </summary>
        /// <param name="actualptloc"></param>
        /// <param name="putawayqty"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult PutawayConfirm(string receiptid, string caseid, string lpnid, string ownerid, string skuid, LotAttributeDTO skulot, string actualptloc, string putawayqty, WHConfigQueryDTO wh, string externalid = "");

        /// <summary>
        /// Not exposed over WCF; takes a list of putaway parameter sets and returns a single
        /// WebApiResult for the whole batch.
        /// </summary>
        WebApiResult BatchPutawayConfirm(List<BatchPutawayPara> batchputawaypara, WHConfigQueryDTO wh);

        /// <summary>
        /// Not exposed over WCF; oopsguid names the target setting and the UDF DTO carries the
        /// values.
        /// </summary>
        string SaveOpSettingUdf(string oopsguid, OwnerOPSettingUdfEditDTO opudfDto);
        /// <summary>
        /// guids is one string carrying the ids; results come back per item as SyncResult.
        /// </summary>
        List<SyncResult> DeleteOpSettingUdf(string guids);
        /// <summary>
        /// Same shape as SaveOpSettingUdf, but for the receiving-side UDF DTO.
        /// </summary>
        string SaveRpSettingUdf(string orpsguid, OwnerRPSettingUdfEditDTO rpudfDto);
        /// <summary>
        /// Same shape as DeleteOpSettingUdf; ids are passed in one string.
        /// </summary>
        List<SyncResult> DeleteRpSettingUdf(string guids);
        /// <summary>
        /// Same shape as the other UDF saves, using the inventory-side UDF DTO.
        /// </summary>
        string SaveInvSettingUdf(string invpsguid, OwnerInvSettingUdfEditDTO invudfDto);
        /// <summary>
        /// Same shape as the other UDF deletes, returning one SyncResult per item.
        /// </summary>
        List<SyncResult> DeleteInvSettingUdf(string guids);

        #region Invoice 账单相关
        /// <summary>
        /// takeCount defaults to 100, execType to an empty string, queryModel to null, and
        /// threadCount to 10, given as a decimal.
        /// </summary>
        [OperationContract]
		string CreateInvoice(WHConfigQueryDTO whconfig, int takeCount = 100, string execType = "", QueryModel queryModel = null, decimal threadCount = 10);
        /// <summary>
        /// Takes only the warehouse config and returns a string.
        /// </summary>
        [OperationContract]
        string CreateRentInvoice(WHConfigQueryDTO whconfig);
        /// <summary>
        /// takeCount defaults to 100, the same default as CreateInvoice.
        /// </summary>
        [OperationContract]
        string CreateVasInvoice(WHConfigQueryDTO whconfig, int takeCount = 100);

        /// <summary>
        /// days defaults to 0; a separate search parameter set selects the history rows.
        /// </summary>
        [OperationContract]
        string CreateInventoryInvoice(SearchParameters hissearchParameters, WHConfigQueryDTO whconfig, int days = 0);
        #endregion

        #endregion

        /// <summary>
        /// 执行下架任务
        /// </summary>
        /// <returns></returns>
        /// proc_gen_replenishment_V2
        [OperationContract]
        string AutoExecReplenishment(string ReplenishmentTemplateIDs, WHConfigQueryDTO wh);

        /// <summary>
        /// //库存数据插入库存历史表 执行 proc_insert_inv_his_by_manual
        /// </summary>
        /// <param name="wh"></param>
        /// <param name="isExcuteCurrentDay"></param>
        /// <returns></returns>
        [OperationContract]
        string AutoExecInsetInvHis(WHConfigQueryDTO wh, string isExcuteCurrentDay = "N");


        /// <summary>
        /// 执行库存';库存数据插入库存历史表 发消息 根据订单信息插入
        /// </summary>
        /// <param name="shippingorderid"></param>
        /// <param name="whid"></param>
        /// <returns></returns>
        [OperationContract]
        string MessageInsetInvHis(string shippingorderid, string whid);

        /// <summary>
        /// 获取打印 udf信息
        /// </summary>
        /// <param name="printId"></param>
        /// <returns></returns>
        [OperationContract]
        UdfPrintQueryDTO GetWmsUdfPrintSetting(string printId);

        //根据视图名称及筛选条件获取指定时间的指定货主下的 定制接口转换成所需数据格式通讯表格
        [OperationContract]
        List<DataTable> GetCustomizationInterfaceData(string vViewName, string vwhereSql, string whgid, string parKey, WHConfigQueryDTO wh);

        #region 海关相关

        /// <summary>
        /// 根据出库单回馈海关单号
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="logisticCode"></param>
        /// <param name="whgId"></param>
        /// <param name="sType"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateDecBill(string orderId, string logisticCode, string whgId, string sType, string bType);

        #endregion

        #region

        /// <summary>
        /// 总揽险运单数据校验结果
        /// </summary>
        [OperationContract]
        List<string> wWaybillResponse(string data, List<string> whgid);
        /// <summary>
        /// 总揽险进仓单数据校验结果
        /// </summary>
        [OperationContract]
        List<string> wEntryResponse(string data, List<string> whgids);
        /// <summary>
        /// 总揽险撤销成功数据回调
        /// </summary>
        [OperationContract]
        List<string> wCancelDeclaration(string data, List<string> whgids);
        /// <summary>
        /// 总揽险退单成功数据回调
        /// </summary>
        [OperationContract]
        List<string> wRefoundDeclaration(string data, List<string> whgids);

        /// <summary>
        /// 检验结果回推(保险单号回推)接口(CIQInsurePolics)
        /// </summary>
        [OperationContract]
        string CIQDeclarationResponse(string data, List<string> whgids);

        #endregion

        #region Event Logs
        /// <summary>
        /// Returns event log entries for the warehouse with no filter argument.
        /// </summary>
        [OperationContract]
        List<DTOEventLog> GetEventLog(WHConfigQueryDTO wh);
        /// <summary>
        /// Takes the event log ids as a list and returns a string result.
        /// </summary>
        [OperationContract]
        string DeleteEventLogs(List<string> eventLogIds, WHConfigQueryDTO wh);
        #endregion

        #region WavePicking

        /// <summary>
        /// 通过客户名,xsku 获取数量是否足。生成出库单。
        /// </summary>
        /// <param name="customerid">客户</param>
        /// <param name="skuid">sku</param>
        /// <param name="qty">数量</param>
        /// <returns></returns>
        [OperationContract]
        string WaveShippingByCustomerAndSku(string waveid, string customerid, string skuid, string qty, WHConfigQueryDTO wh);

        /// <summary>
        /// 根据出库订单获取所有的备货规则明细
        /// </summary>
        /// <param name="shippingorderid"></param>
        /// <param name="wh"></param>
        /// <param name="externalid"></param>
        /// <returns></returns>
        [OperationContract]
        List<StockupRuleDetailQueryDTO> GetStockupRuleDetailByOrderID(string shippingorderid, WHConfigQueryDTO wh, string externalid = "");

        /// <summary>
        /// 根据出库订单及库位获取所有需拣数量
        /// </summary>
        /// <param name="shippingorderid"></param>
        /// <param name="fromloc"></param>
        /// <param name="wh"></param>
        /// <param name="externalid"></param>
        /// <returns></returns>
        [OperationContract]
        List<ShippingStockupDetailQueryDTO> GetShippingStockupDetailByOrderID(string shippingorderid, string fromloc, Dictionary<string, string> scandic, WHConfigQueryDTO wh, string externalid = "");

        /// <summary>
        /// scandic carries the scanned values as string pairs, so each key can hold only one value;
        /// qty is a string.
        /// </summary>
        [OperationContract]
        string StockupExec(string shippingorderid, Dictionary<string, string> scandic, string qty, WHConfigQueryDTO wh, string externalid = "");

        /// <summary>
        /// Uses the same scandic dictionary as StockupExec but takes no quantity and returns a
        /// WebApiResult.
        /// </summary>
        [OperationContract]
        WebApiResult StockupScan(string shippingorderid, Dictionary<string, string> scandic, WHConfigQueryDTO wh, string externalid = "");
        #endregion

        #region qc
        /// <summary>
        /// Returns QC header rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<QcQueryDTO> GetQcListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// Returns QC detail rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<QcDetailQueryDTO> GetQcDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// All quantities are strings; iscompleteqc defaults to "N", qcresult to "Y" and lineid to
        /// an empty string.
        /// </summary>
        [OperationContract]
        string QcConfirm(string qcid, string skuid, string goodqty, string damageqty, string damagereason, string remark,
           string fromlpnid, string fromcaseid, LotAttributeDTO skulot, WHConfigQueryDTO wh, string iscompleteqc = "N", string qcresult = "Y", string lineid = "");

        /// <summary>
        /// Takes a list of parameter sets and returns one string for the whole batch.
        /// </summary>
        [OperationContract]
        string ForQcConfirm(List<ForQcConfirmPara> forqcconfirmpara, WHConfigQueryDTO wh);

        #endregion


        #region  自动补货分配

        /// <summary>
        /// Takes the order, line and warehouse ids as strings and returns nothing.
        /// </summary>
        [OperationContract]
        void ReplenishmentAutoAllocate(string shippingorderid, string lineid, string whid);
        #endregion

        /// <summary>
        /// Not exposed over WCF; ownerids and whids are each one string carrying several ids.
        /// </summary>
        string SaveWhCopyInfo(string ownerids, string whids);

        /// <summary>
        /// Not exposed over WCF; sysSettingids and whids are each passed as one string.
        /// </summary>
        string SaveWhCopyInfoForSysSetting(string sysSettingids, string whids);

        /// <summary>
        /// Not exposed over WCF; takes the login user DTO and a userssid string along with the
        /// objects, and returns one SyncResult per item.
        /// </summary>
        List<SyncResult> SaveWhCopyDataForSysSetting(List<object> obj, WHConfigQueryDTO WhConfigDto, DTO_LOGIN_USER_INFO loginUser, string userssid);

        #region 上架任务
        /// <summary>
        /// Returns putaway task detail rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<PutawayTaskDetailQueryDTO> GetPutawayTaskDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// type and id select the record and lineids its lines; isMain defaults to true and
        /// isUpdateMain to false.
        /// </summary>
        [OperationContract]
        void UpdateSyncStatus(WHConfigQueryDTO WhConfigDto, string type, string id, string lineids, bool isMain = true, bool isUpdateMain = false);

        /// <summary>
        /// Same shape as UpdateSyncStatus with an added status string; the bool defaults match.
        /// </summary>
        [OperationContract]
        void UpdateSyncOrderStatus(WHConfigQueryDTO WhConfigDto, string type, string id, string lineids, string status, bool isMain = true, bool isUpdateMain = false);
        #endregion

        #region 内部调拨
        /// <summary>
        /// Returns transfer header rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<InvTransferQueryDTO> GetInvTransferListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns transfer detail rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<InvTransferDetailQueryDTO> GetInvTransferDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns transfer pick detail rows filtered by the search parameters within the
        /// warehouse.
        /// </summary>
        [OperationContract]
        List<InvTransferPickDetailQueryDTO> GetInvTransferPickDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns SKU edit DTOs rather than query DTOs, filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<SkuEditDTO> GetSkuData(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns one SKU edit DTO for the owner and SKU ids within the warehouse.
        /// </summary>
        [OperationContract]
        SkuEditDTO GetSkuDto(string ownerid, string skuid, WHConfigQueryDTO wh);
        #endregion

        #region RF接口

        /// <summary>
        /// 收货
        /// </summary>
        /// <param name="asnid">ID</param>
        /// <param name="receipthislist">List<ReceiptDetailHistoryEditDTO></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult BatchReceivingByList(string asnid, List<ReceiptDetailHistoryEditDTO> receipthislist, WHConfigQueryDTO wh, string externalid = "", ReceivingParameter ReceivingPara = null);

        /// <summary>
        /// 获取库存属性
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<LotAttributeCodeQueryDTO> GetAttributeList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Takes the code type as a string and returns the matching system code detail rows for the
        /// warehouse.
        /// </summary>
        [OperationContract]
        List<SysCodeDetailQueryDTO> GetSysCoceList(string systemcodetype, WHConfigQueryDTO wh);

        /// <summary>
        /// Not exposed over WCF and takes no warehouse config; results come back as a SyncResult
        /// list.
        /// </summary>
        List<SyncResult> SaveSyscodedetail(SysCodeDetailEditDTO syscodedetail);
        #region 入库验货

        /// <summary>
        /// Takes a single pack id and returns its pack detail rows for the warehouse.
        /// </summary>
        [OperationContract]
        List<PackDetailQueryDTO> GetPackDetailList(string packid, WHConfigQueryDTO wh);
        /// <summary>
        /// Returns palletized receipt detail LPN rows filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<ReceiptDetailLpnQueryDTO> GetPalletizedDetail(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// Returns pound detail rows filtered by the search parameters within the warehouse.
        /// </summary>
        [OperationContract]
        List<ReceiptPoundDetailQueryDTO> GetPoundDetail(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// isCheckFlow is a required string flag; the result is a WebApiResult.
        /// </summary>
        [OperationContract]
        WebApiResult SaveReceiptDetailLpn(ReceiptDetailLpnEditDTO receiptDetailLpnDto, string isCheckFlow, WHConfigQueryDTO wh);
        #endregion

        #region 质检

        /// <summary>
        /// Takes one qcid, a list of parameter sets and a single qcresult string that covers the
        /// whole batch.
        /// </summary>
        [OperationContract]
        string BatchQcConfirm(string qcid, List<QcConfirmPara> qcconfirmpara, string qcresult, WHConfigQueryDTO wh);
        #endregion

        #region 资料查询

        /// <summary>
        /// 货主
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<OwnerQueryDTO> GetOwnerList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// SKU
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<SkuQueryDTO> GetSkuList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// SKU供应商
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<SkuVendorQueryDTO> GetSkuVendorList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 查询所有SKU数据
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<VSkuListQueryDTO> GetAllSkuList(SearchParameters queryparameters, WHConfigQueryDTO wh,string sqlWhere);
        #endregion

        #region 设备管理

        /// <summary>
        /// 查询设备管理明细
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ReceiptEquipmentDetailQueryDTO> GetEquipmentDetail(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 查询到货设备情况
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<VReceiptEquipmentQueryDTO> GetReceiptEquipmentList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 查询到货设备信息
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<VEquipmentDetailQueryDTO> GetReceiptEquipmentDetail(SearchParameters queryparameters, WHConfigQueryDTO wh, string isdispatch = "N");

        /// <summary>
        /// 保存设备管理
        /// </summary>
        /// <param name="receiptEquipmentDto"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult SaveReceiptEquipment(ReceiptEquipmentDetailEditDTO receiptEquipmentDto, WHConfigQueryDTO wh);

        /// <summary>
        /// 查询当日设备调度情况
        /// </summary>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        EquipmentSummary GetEquipmentDispatch(WHConfigQueryDTO wh);

        #endregion

        #region 公共资料

        /// <summary>
        /// 区域查询
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<AreaQueryDTO> GetAreaList(SearchParameters queryparameters, WHConfigQueryDTO wh, string ischeckrole = "Y");

        /// <summary>
        /// 区域明细
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<AreaDetailQueryDTO> GetAreaDetailList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 库区
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ZoneQueryDTO> GetZoneList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 库位
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<LocationQueryDTO> GetLocationList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 批次属性
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<LotAttributeQueryDTO> GetLotAttributeList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 库存批次
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<inv_lot> GetInvLotList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// SKU自定义
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<SkuUdfQueryDTO> GetSkuUdfList(SearchParameters queryparameters, WHConfigQueryDTO wh);
        #endregion

        /// <summary>
        /// 库存查询
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<InvQueryDTO> GetInvList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 运输方式
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<TransportModeQueryDTO> GetTransportModeList(SearchParameters queryparameters);

        #region 库存调整子仓库存互转

        /// <summary>
        /// Returns sub-warehouse transfer header rows filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<InvOtransferQueryDTO> GetInvOtransferListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns status rows for sub-warehouse transfers filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<InvOtransferStatusQueryDTO> GetInvOtransferStatusByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns sub-warehouse transfer detail rows filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<InvOtransferDetailQueryDTO> GetInvOtransferDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns pick detail rows for sub-warehouse transfers filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<InvOtransferOpickDetailQueryDTO> GetInvOtransferPickDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 子仓内部互转匹配 并生成新的子仓内部互转明细
        /// </summary>
        /// <param name="FromList"></param>
        /// <param name="ToList"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<SyncResult> SaveInvOtransferAllocate(List<InvOtransferDetailFromData> FromList, List<InvOtransferDetailToData> ToList, string allocateQty, string surplusQty, string toQty, WHConfigQueryDTO wh);

        /// <summary>
        /// Takes detail edit DTOs directly instead of the from/to lists of
        /// SaveInvOtransferAllocate, and returns one SyncResult per item.
        /// </summary>
        [OperationContract]
        List<SyncResult> SaveInvOtransferAllocate2(List<InvOtransferDetailEditDTO> invOtransferDetailList, WHConfigQueryDTO wh);

        /// <summary>
        /// Takes a single transfer id and returns a single SyncResult.
        /// </summary>
        [OperationContract]
        SyncResult OtransferAllocate(string otransferid, WHConfigQueryDTO wh);

        /// <summary>
        /// Same inputs as OtransferAllocate but a separate operation, also returning one
        /// SyncResult.
        /// </summary>
        [OperationContract]
        SyncResult InvOtransferAllocate(string otransferId, WHConfigQueryDTO wh);

        /// <summary>
        /// Takes one transfer id and returns one SyncResult.
        /// </summary>
        [OperationContract]
        SyncResult OTransferChargeCostAndConfirm(string otransferid, WHConfigQueryDTO wh);

        /// <summary>
        /// Takes one transfer id and returns one SyncResult for the cost check.
        /// </summary>
        [OperationContract]
        SyncResult InvOtransferCostCheck(string otransferid, WHConfigQueryDTO wh);

        /// <summary>
        /// Returns a single SyncResult, while InvOtransferConfirm returns a list for the same
        /// inputs.
        /// </summary>
        [OperationContract]
        SyncResult OtransferConfirm(string otransferid, WHConfigQueryDTO wh);

        /// <summary>
        /// Same inputs as OtransferConfirm, but returns a list of SyncResult.
        /// </summary>
        [OperationContract]
        List<SyncResult> InvOtransferConfirm(string otransferid, WHConfigQueryDTO wh);

        /// <summary>
        /// The only member of this group that accepts several transfer ids at once, returning one
        /// combined SyncResult.
        /// </summary>
        [OperationContract]
        SyncResult InvOtransferAllocateToConfirm(List<string> otransferIds, WHConfigQueryDTO wh);
        #endregion

        #region 库存调整查询

        /// <summary>
        /// Returns adjustment header rows filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<InvAdjQueryDTO> GetInvAdjListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// Returns adjustment detail rows filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<InvAdjDetailQueryDTO> GetInvAdjDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        #endregion


        /// <summary>
        /// 强制执行或者回滚流程
        /// </summary>
        /// <param name="execstep">0 回滚 1 完成开始 </param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult CoerciveExcuteFlow(string type, string id, int execstep, WHConfigQueryDTO wh);

        #region 出库装箱
        /// <summary>
        /// 查询打包明细
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ShippingEquipmentDetailQueryDTO> GetShippingEquipmentDetail(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 查询打包信息
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<VShippingEquipmentDetailQueryDTO> GetShippingEquipmentList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 保存拣货单的箱唛信息t_shipping_pick_detail
        /// </summary>
        /// <param name="ShippingPickDetailDto"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult SaveShippingPickDetail(ShippingPickDetailQueryDTO ShippingPickDetailDto, WHConfigQueryDTO wh);
        #endregion

        #region 待移库存查询
        /// <summary>
        /// Returns summed pending-move rows per SKU, filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<VInvMoveSumSkuListQueryDTO> GetVinvMoveSumSkuList(SearchParameters queryparameters, WHConfigQueryDTO wh);
        #endregion

        #region 整托LPN移动
        /// <summary>
        /// 整托LPN移动 20220917 v 3.1支持LPN更改
        /// </summary>
        /// <param name="moveid">移位单ID</param>
        /// <param name="lpn">启始LPN</param>
        /// <param name="tolpn">到达LPN</param>
        /// <param name="detailguids"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        string ZCMoveByLPN(string moveid, LpnEditDTO lpn, LpnEditDTO tolpn, string detailguids, WHConfigQueryDTO wh);
        #endregion
        #region VAS 接口
        /// <summary>
        /// Returns VAS charge detail view rows filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<VVasChargeDetailListQueryDTO> GetVVasChargDetailListeByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// Not marked [OperationContract], so it is reachable only in-process, unlike the query
        /// above it.
        /// </summary>
        WebApiResult SaveVasChargeDetail(VasChargeDetailEditDTO VasChargeDetailDto, WHConfigQueryDTO wh);
        #endregion

        /// <summary>
        /// 获取LPN信息列表
        /// </summary>
        [OperationContract]
        List<LpnQueryDTO> GetLpnList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 根据querypara和wh获取MovePickList
        /// </summary>
        /// <param name="wh"></param>
        /// <param name="queryparameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<InvMovePickDetailQueryDTO> GetMovePickDetailListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        #region 计費
        /// <summary>
        /// The warehouse is passed as a whid string and the payload as raw JSON text in jsondata.
        /// </summary>
        [OperationContract]
        ChargeResult BuildOMSCharge(string whid, string type, string jsondata);
        #endregion 计费

        #region 区域授权
        /// <summary>
        /// Not exposed over WCF; takes the user-area rows to save and the area id.
        /// </summary>
        void AreaSetAuthorization(List<UserAreaQueryDTO> saveList, string areaid);

        /// <summary>
        /// Not exposed over WCF; takes one area id and the list of user info ids.
        /// </summary>
        void AreaCancelAuthorization(string areaid, List<string> userInfoIdList);
        #endregion

        /// <summary>
        /// 订单-出库操作
        /// </summary>
        /// <param name="shippingOrderDto"></param>
        /// <param name="whid"></param>
        /// <returns></returns>
        [OperationContract]
        void UpdateShippingOrder(ShippingOrderEditDTO shippingOrderDto, string whid);


        #region 流程设置复制相关
        /// <summary>
        /// Not exposed over WCF; totypeguids is one string carrying the target ids.
        /// </summary>
        string CopyOwnerFlowInfo(string flowtype, string fromguid, string businessguid, string totypeguids);

        #endregion

        #region  对接OMS结算系统费用相关接口

        /// <summary>
        /// <para>1.推送信息给OMS，数据在运营中心自己维护计费主体计划到表bil_bill_receivable</para>
        /// <para>2.获取WMS平台出库单,入库单,VAS收费单的状态为关闭;库存变动中非Tms订单出库的数据</para>
        /// <para>3.推送状态为初始化，重量正确的账单信息</para>      
        /// </summary>
        /// <param name="whconfig">当前登录仓</param>
        /// <param name="status">账单状态</param>
        /// <param name="pageInfo">分页信息</param>
        /// <returns></returns>
        [OperationContract]
        List<BillingReceivableDTO> GetBillingReceivable(WHConfigQueryDTO whconfig, string[] status, PageInfo pageInfo = null);

        /// <summary>
        /// 根据OMS返回的推送状态及单号信息修改对应的数据
        /// </summary>
        /// <param name="whconfig">当前登录仓</param>
        /// <param name="data">推送的批次集合</param>
        /// <returns></returns>
        [OperationContract]
        void SyncOMSBillingReceivable(WHConfigQueryDTO whconfig, List<BatchDealResultDTO> data);


        /// <summary>
        /// <para>1.推送信息给OMS，数据在运营中心自己维护计费主体计划到表bil_bill_receivable</para>
        /// <para>2.获取WMS平台出库单,入库单,VAS收费单的状态为关闭;库存变动中非Tms订单出库的数据</para>
        /// <para>3.推送状态为初始化，重量正确的账单信息</para>      
        /// </summary>
        /// <param name="whconfig">当前登录仓</param>
        /// <param name="status">账单状态</param>
        /// <param name="pageInfo">分页信息</param>
        /// <returns></returns>
        [OperationContract]
        List<BillingPayableDTO> GetBillingPayable(WHConfigQueryDTO whconfig, string[] status, PageInfo pageInfo = null);

        /// <summary>
        /// 根据OMS返回的推送状态及单号信息修改对应的数据
        /// </summary>
        /// <param name="whconfig">当前登录仓</param>
        /// <param name="data">推送的批次集合</param>
        /// <returns></returns>
        [OperationContract]
        void SyncOMSBillingPayable(WHConfigQueryDTO whconfig, List<BatchDealResultDTO> data);

        #endregion

        #region 车辆到货登记
        /// <summary>
        /// 保存Lpn明细
        /// </summary>
        /// <param name="receiptLpnDto"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult SaveReceiptLpn(ReceiptDetailLpnEditDTO receiptLpnDto, WHConfigQueryDTO wh);
        /// <summary>
        /// 取消Lpn明细
        /// </summary>
        /// <param name="receiptid"></param>
        /// <param name="lineids"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult CancelReceiptLpn(string receiptid, string lineids, WHConfigQueryDTO wh);
        /// <summary>
        /// 删除Lpn明细
        /// </summary>
        /// <param name="receiptid"></param>
        /// <param name="lineids"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult DeleteReceiptLpn(string receiptid, string lineids, WHConfigQueryDTO wh);
        /// <summary>
        /// 入库验车
        /// </summary>
        /// <param name="equipmentList"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult SaveReceivingCheck(List<ReceiptEquipmentDetailEditDTO> equipmentList, WHConfigQueryDTO wh);
        #endregion

        #region WMS出库接收TMS Shipment信息
        /// <summary>
        /// 批量接收OMS订单信息
        /// </summary>
        /// <param name="omsShippingIds"></param>
        /// <param name="tmsShipmentId"></param>
        /// <param name="transportModeId"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdateShippingTransportModeByOmsOrderId(List<string> omsShippingIds, string tmsShipmentId, string transportModeId, WHConfigQueryDTO wh, out string error);
        #endregion
        #region RF测试代码
        /// <summary>
        /// Takes SQL text and a where-clause text and returns a DataTable, which WCF serializes
        /// along with its schema.
        /// </summary>
        [OperationContract]
        DataTable GetDbBySqlWhere(string Sqlstr, string whereStr, WHConfigQueryDTO wh);
        #endregion

        #region 发货客户接收
        /// <summary>
        /// Returns customer edit DTOs filtered by the search parameters.
        /// </summary>
        [OperationContract]
        List<CustomerEditDTO> GetCustomerData(SearchParameters queryparameters, WHConfigQueryDTO wh);
        #endregion

        #region 到货通知单同步状态更改
        /// <summary>
        /// 到货通知单同步状态更改
        /// </summary>
        /// <param name="model"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdateReceiptSyncState(VReceiptListQueryDTO model, WHConfigQueryDTO wh);
        #endregion
        #region 获取库存属性
        /// <summary>
        /// Takes a LotAttributeQueryDTO as the filter model instead of SearchParameters.
        /// </summary>
        [OperationContract]
        List<LotAttributeQueryDTO> GetLotAttributeQueryDTO(LotAttributeQueryDTO model, WHConfigQueryDTO wh);

        /// <summary>
        /// Takes only a vendor id and no warehouse config.
        /// </summary>
        [OperationContract]
        VendorEditDTO GetVendorEditDTObyID(string vendorid);
        #endregion

        #region 出库单同步状态更改
        /// <summary>
        /// 出库单同步状态更改
        /// </summary>
        /// <param name="model"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdateShippingOrderSyncState(ShippingOrderQueryDTO model, WHConfigQueryDTO wh);
        #endregion
        //出库单历史出库数据表接口
        [OperationContract]
        List<ShippingDetailHistoryQueryDTO> GetSDHistoryQueryDTO(SearchParameters queryparameters, WHConfigQueryDTO wh);

        //出库单
        [OperationContract]
        List<ShippingOrderQueryDTO> GetShippingOrderQueryDTO(SearchParameters queryparameters, WHConfigQueryDTO wh);
        #region LABEL打印相关
        /// <summary>
        /// 获取打印数据对应的id
        /// </summary>
        /// <param name="whconfig">登陆仓配置</param>
        /// <param name="templateId">打印模板ID</param>
        /// <returns></returns>
        [OperationContract]
        List<string> GetPrintDataIds(WHConfigQueryDTO whconfig, string templateId);

        /// <summary>
        /// 获取打印所需数据信息
        /// </summary>
        /// <param name="whconfig">登陆仓配置</param>
        /// <param name="templateId">打印模板ID</param>
        /// <param name="id">打印数据对应的id</param>
        /// <returns></returns>
        [OperationContract]
        PrintDataQueryDTO GetPrintData(WHConfigQueryDTO whconfig, string templateId, string id);

        /// <summary>
        /// 更改打印数据是否取数状态
        /// </summary>
        /// <param name="whconfig">登陆仓配置</param>
        /// <param name="templateId">打印模板ID</param>
        /// <param name="id">打印数据对应的id</param>
        /// <returns></returns>
        [OperationContract]
        void UpdatePrintDataId(WHConfigQueryDTO whconfig, string templateId, string id);
        #endregion 入库管理--入库看板
        /// <summary>
        /// 入库管理--入库看板
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ReceiptDetailHistoryQueryDTO> GetReceivingListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// The table name, filter fields and filter text are all passed as strings; the int return
        /// value is passed back to the caller.
        /// </summary>
        [OperationContract]
        int UpdateIsEdiSync(string tableName, List<string> filterField, string FilterWhere, WHConfigQueryDTO wh);


        /// <summary>
        /// 获取波次分拣明细
        /// </summary>
        /// <param name="wh"></param>
        /// <param name="waveId"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult GetWaveSortingInfo(string waveId, string externalOrderId, string waybillNo, string skuID, WHConfigQueryDTO wh);
        #region 打包管理PackListByOrderID
        /// <summary>
        /// 打包管理查询
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ShippingPackingDetailQueryDTO> GetShippingPackDetailByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 出库打包箱根据出库单查询
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ShippingPackingQueryDTO> GetShippingPackingByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);
        #endregion

        /// <summary>
        /// 入库管理--预约环节Api
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ReceiptProcessEditDTO> GetReceiptProcessListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 入库管理--质检环节Api
        /// </summary>
        /// <param name="DtoList"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult BulidQcByReceipt(List<ReceiptEditDTO> DtoList, WHConfigQueryDTO wh);

        /// <summary>
        /// 入库管理--预约环节Api
        /// </summary>
        /// <param name="editdata"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult ExecAppoinment(List<ReceiptAppointmentDetailEditDTO> editdata, WHConfigQueryDTO wh);


        /// <summary>
        /// 执行波次的分配活动
        /// </summary>
        /// <param name="waveId"></param>
        /// <returns></returns>
        List<SyncResult> ShippingWaveDistribute(string waveId);


        /// <summary>
        /// 根据Sql执行返回DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        DataTable GetDataTableBySql(WHConfigQueryDTO wh, string sql);

        /// <summary>
        /// 批量放行异常收货订单
        /// </summary>
        /// <param name="holdReasons"></param>
        /// <returns></returns>
        [OperationContract]
        void AutoInvHold(List<string> holdReasons, WHConfigQueryDTO wh, List<string> receiptType = null);

        /// <summary>
        /// 批量Sku条码插入
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<SyncResult> SaveSkuBarcode(List<SkuBarcodeApiEditDTO> barcodeList, WHConfigQueryDTO wh);

        /// <summary>
        /// 获取待同步TMS状态的订单
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<SCM.TMS7.DTO.Api.OrderAndUdfDTO> GetShippingOrderSyncT(List<ConditionItem> conditions, WHConfigQueryDTO wh);

        /// <summary>
        /// 标记获取过数据
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        void SetShippingOrderSyncT(List<string> shippingOrderIds, WHConfigQueryDTO wh);

        #region 默认分配服务
        /// <summary>
        /// 根据出库单库存分配(逻辑分配)  561
        /// </summary>
        /// <param name="functionName"></param>
        /// <param name="shippingorderids"></param>
        /// <returns></returns>
        [OperationContract]
        SyncResult AllocateInvCheck(string functionName, string shippingorderids, WHConfigQueryDTO wh);

        /// <summary>
        /// 验证订单状态
        /// </summary>
        /// <param name="shippingorderids"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult UpdateShippingOrderSatus(string shippingorderids, WHConfigQueryDTO wh);
        #endregion

        /// <summary>
        /// RF 拣货 处理
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        WebApiResult RFPickingMessageProcess(WHConfigQueryDTO wh);

        /// <summary>
        /// 自动关闭异常收货订单
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<SyncResult> AutoReceiptClose(WHConfigQueryDTO wh, int searchdays, string receipttypesc);

        /// <summary>
        /// RF 近效期监控预警查询
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ReplenishmentQueryDTO> SerachReplenishmentList(SearchParameters queryparameters, WHConfigQueryDTO wh);

        #region 员工绩效统计相关
        /// <summary>
        /// Takes a batch of performance edit DTOs and returns one WebApiResult for the whole batch.
        /// </summary>
        [OperationContract]
        WebApiResult BtachSaveUserPerformanceData(List<SCM.WMS7.DTO.Edit.UserPerformanceDataEditDTO> models, WHConfigQueryDTO wh);

        #endregion
        /// <summary>
        /// 入库管理--待入库列表group by货主来源
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<VReceiptListQueryDTO> GetReceiptListByQueryGrpVendor(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 保存Sku指定字段信息
        /// </summary>
        /// <param name="skuDto"></param>
        /// <param name="fieldlist"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult SaveSkuEditFields(SkuEditDTO skuDto, string id, string fieldlist);

        /// <summary>
        /// 修改库位库位状态
        /// </summary>
        /// <param name="locs"></param>
        /// <param name="status"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult UpdateLocStatus(string locs, string status, WHConfigQueryDTO wh);

        /// <summary>
        /// 获取库位
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<LocationByUserQueryDTO> GetLocationListByUser(SearchParameters queryparameters, WHConfigQueryDTO wh);
        /// <summary>
        /// 查询库存数据
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<VInvSkuLocQueryDTO> GetInvSkuLocListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// 保存LPN信息
        /// </summary>
        /// <param name="lpndtos"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult UpdateLpn(List<LpnEditDTO> lpndtos, WHConfigQueryDTO wh);
        /// <summary>
        /// 删除LPN信息
        /// </summary>
        /// <param name="lpnids"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult DeleteLpn(List<string> lpnids, WHConfigQueryDTO wh);

        /// <summary>
        /// 保存Container信息
        /// </summary>
        /// <param name="containerdtos"></param>
        /// <returns></returns>
        [OperationContract]
        WebApiResult UpdateContainer(List<ContainerEditDTO> containerdtos);

        /// <summary>
        /// 保存Container信息
        /// </summary>
        /// <param name="containerdtos"></param>
        /// <param name="isAdd"></param>
        /// <returns></returns>
        WebApiResult UpdateContainerData(List<ContainerEditDTO> containerdtos, bool isAdd = false);

        /// <summary>
        /// 保存更新LocationConvergeEdit数据
        /// </summary>
        /// <param name="locationConvergeDto"></param>
        /// <param name="isAdd"></param>
        WebApiResult UpdateLocationConverge(List<LocationConvergeEditDTO> locationConvergeDto, bool isAdd);

        /// <summary>
        /// 出库历史查询
        /// </summary>
        /// <param name="queryparameters"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        List<ShippingDetailHistoryQueryDTO> GetShippingDetailHistoryListByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// billingtype picks the billing kind and status the new value, all passed as strings.
        /// </summary>
        [OperationContract]
        string UpdateBillingStatus(string billingtype, string id, string status, WHConfigQueryDTO wh);

        /// <summary>
        /// 同步OMS计费应收数据
        /// </summary>
        [OperationContract]
        BatchSyncResult ConfirmReceivable(List<ConditionItem> conditions, int batchCount, WHConfigQueryDTO whconfig);

        /// <summary>
        /// 同步OMS计费应付数据
        /// </summary>
        [OperationContract]
        BatchSyncResult ConfirmPayable(List<ConditionItem> conditions, int batchCount, WHConfigQueryDTO whconfig);

        /// <summary>
        /// Takes a list of invoice ids and returns nothing, so failure shows only as a fault.
        /// </summary>
        [OperationContract]
        void DeletePayableInvoice(List<string> invoiceIDs, WHConfigQueryDTO wh);

        /// <summary>
        /// Same shape as DeletePayableInvoice, but for receivable invoices.
        /// </summary>
        [OperationContract]
        void DeleteReceivableInvoice(List<string> invoiceIDs, WHConfigQueryDTO wh);

        /// <summary>
        /// keyField names the column matched against each entry of keyValues; flagFields lists the
        /// columns to set.
        /// </summary>
        [OperationContract]
        bool UpdateSyncFlag(string tableName, List<string> flagFields, string keyField, List<string> keyValues, WHConfigQueryDTO whconfig);

        /// <summary>
        /// Not exposed over WCF; each dictionary key is a field name mapped to its allowed values,
        /// so a field can appear only once.
        /// </summary>
        bool UpdateSyncFlagMulWhere(string tableName, List<string> flagFields, Dictionary<string, List<string>> keyFieldsValues, WHConfigQueryDTO whconfig);

        /// <summary>
        /// Not exposed over WCF; isCloseOrigOrder defaults to false.
        /// </summary>
        List<SyncResult> SplitReceipt(List<string> receiptIds, bool isCloseOrigOrder = false);

        /// <summary>
        /// 入库 保存Serial
        /// </summary>
        /// <param name="objectList"></param>
        /// <param name="receivingMothed"></param>
        /// <returns></returns>
        List<SyncResult> SaveReceiptSerialAndReceiving(List<ReceiptSerialDetailHistoryEditDTO> objectList, string receivingMothed);

        /// <summary>
        /// Not exposed over WCF; takes serial numbers and no warehouse config.
        /// </summary>
        List<ShippingSerialDetailHistoryQueryDTO> GetShippingSerialDetailHistory(List<string> serialList);

        /// <summary>
        /// Not exposed over WCF; filters shipping serial history by search parameters within the
        /// warehouse.
        /// </summary>
        List<ShippingSerialDetailHistoryQueryDTO> GetShippingSerialDetailHistoryByQuery(SearchParameters queryparameters, WHConfigQueryDTO wh);

        /// <summary>
        /// Not exposed over WCF; takes the shipping order ids and returns one SyncResult per item.
        /// </summary>
        List<SyncResult> CancelShippingOrderToOpen(List<string> shippingOrderIds);

        /// <summary>
        /// 出库单撤回关闭
        /// </summary>
        /// <param name="shippingOrderIds"></param>
        /// <returns></returns>
        List<SyncResult> ShippingOrderRevokerClosed(List<string> shippingOrderIds);

        /// <summary>
        /// 根据系统配置GUID获取系统配置内容
        /// </summary>
        /// <param name="syssettingid">GUID</param>
        /// <param name="wh"></param>
        /// <returns></returns>
        [OperationContract]
        SysSettingEditDTO GetSysSetting(string syssettingid, WHConfigQueryDTO wh);

        /// <summary>
        /// 根据SQl查询 返回类型 T
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sqlstr"></param>
        /// <returns></returns>
        List<T> GetListBySql<T>(string sqlstr) where T : class, new();

        /// <summary>
        /// 拣货与订单联动
        /// </summary>
        /// <param name="pickIds"></param>
        /// <returns></returns>
        List<SyncResult> PickAccordingWithOrder(List<string> pickIds);

        /// <summary>
        /// 发运与订单联动
        /// </summary>
        /// <param name="orderIds"></param>
        /// <returns></returns>
        List<SyncResult> ShippingAccordingWithOrder(List<string> orderIds);

        /// <summary>
        /// 获取客户合同列表接口
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<BillingContractQueryDTO> GetContractList(SearchParameters searchParameters, WHConfigQueryDTO wh);
        /// <summary>
        /// 使客户合同失效
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        SyncResult UpdateContractInvalid(string contractid,WHConfigQueryDTO wh);

        /// <summary>
        /// Not exposed over WCF; takes the palletized detail rows and returns one SyncResult per
        /// item.
        /// </summary>
        List<SyncResult> PreDistribute(List<VPalletizedDetailListQueryDTO> details);

        /// <summary>
        /// Not exposed over WCF; builds a charge result from a receipt DTO passed in, with no
        /// warehouse parameter.
        /// </summary>
        ChargeResult BuildReceiptChargeByEntity(ReceiptEditDTO receiptEditDTO);

        /// <summary>
        /// Same shape as the receipt charge builder, but for a shipping order DTO.
        /// </summary>
        ChargeResult BuildShippingOrderChargeByEntity(ShippingOrderEditDTO shippingEditDTO);

        /// <summary>
        /// Same shape as the receipt charge builder, but for a transfer DTO.
        /// </summary>
        ChargeResult BuildInvOtransferChargeByEntity(InvOtransferEditDTO otransferEditDTO);

        /// <summary>
        /// Returns nothing, so any effect on the PackDetailPrimaryInfo items has to happen through
        /// the list it is given.
        /// </summary>
        void UsingWhUomId(List<PackDetailPrimaryInfo> list);

        #region 生产计划
        /// <summary>
        /// Not exposed over WCF; saves the given plan DTOs and returns nothing.
        /// </summary>
        void SaveManufacturePlans(List<ManufacturePlanDTO> models);

        /// <summary>
        /// Takes plan ids and returns one SyncResult per item.
        /// </summary>
        List<SyncResult> DeleteManufacturePlans(List<string> manufacturePlanIds);

        /// <summary>
        /// Takes plan ids and returns one SyncResult per item.
        /// </summary>
        List<SyncResult> ConfirmManufacturePlans(List<string> manufacturePlanIds);

        /// <summary>
        /// Takes the plan ids as they stand in its name and returns one SyncResult per item.
        /// </summary>
        List<SyncResult> CofirPlanAllocation(List<string> manufacturePlanIds);

        /// <summary>
        /// Takes plan ids and returns one SyncResult per item.
        /// </summary>
        List<SyncResult> ProcessingManufacturePlans(List<string> manufacturePlanIds);

        /// <summary>
        /// Takes shipping order ids as strings, while the overload-like methods after it take DTO
        /// lists.
        /// </summary>
        List<SyncResult> SubmitManufactureRequirement(List<string> shippingOrderIds);

        /// <summary>
        /// The parameter is named shippingOrderIds but carries SkuOrderDetialsDTO items.
        /// </summary>
        List<SyncResult> SubmitManufactureRequirements(List<SkuOrderDetialsDTO> shippingOrderIds);

        /// <summary>
        /// The parameter is named shippingOrderIds but carries SkuAllocationOrderDetialsDTO items.
        /// </summary>
        List<SyncResult> AllocationSubmitManufactureRequirements(List<SkuAllocationOrderDetialsDTO> shippingOrderIds);

        /// <summary>
        /// Takes plan ids and returns one SyncResult per item.
        /// </summary>
        List<SyncResult> CloseManufacturePlans(List<string> manufacturePlanIds);

        /// <summary>
        /// Takes requirement ids and returns one SyncResult per item.
        /// </summary>
        List<SyncResult> CloseManufactureRequirements(List<string> manufactureRequireIds);
        #endregion

        #region 序列号
        /// <summary>
        /// Not exposed over WCF; takes a single bool and returns nothing.
        /// </summary>
        void SetReceiptDetailForInv(bool IsTrue);

        /// <summary>
        /// Not exposed over WCF; takes serial detail entities and lot attribute DTOs as two
        /// separate lists and returns receipt entities.
        /// </summary>
        List<receipt> JALVOVIKAddReceiptSerial(List<receipt_serial_detail> receipt_Serial_Details, List<LotAttributeDTO> lotAttributeDTOs);

        /// <summary>
        /// Takes the warehouse as a whGid string and a list of LPN ids.
        /// </summary>
        void DeteleReceiptSerialDetailByLpn(string whGid, List<string> lpnIds);

        /// <summary>
        /// Returns receipt entities selected by the receipt type code string.
        /// </summary>
        List<receipt> GetReceiptDetailHistory(string receipt_type_sc);

        /// <summary>
        /// The parameter is named receiptid but holds a list of ids.
        /// </summary>
        void SyncFlag(List<string> receiptid);

        /// <summary>
        /// Returns shipping order entities selected by the shipping type code string.
        /// </summary>
        List<shipping_order> GetShippingOrder(string shipping_type_sc);

        /// <summary>
        /// The parameter is named receiptid though it sits beside shipping calls; it holds a list
        /// of ids.
        /// </summary>
        void SyncShippingSerialFlag(List<string> receiptid);

        /// <summary>
        /// Returns a list of strings selected by the receipt type code.
        /// </summary>
        List<string> UpdateSerialReceipt(string receipt_type_sc);

        /// <summary>
        /// Takes a list of receipt ids and returns nothing.
        /// </summary>
        void UpdateSerialReceiptFlag(List<string> receiptid);
        #endregion

        /// <summary>
        /// The warehouse is passed as a whGid string rather than a config DTO.
        /// </summary>
        [OperationContract]
        List<ShippingContainerDetailQueryDTO> GetShippingContainerDetail(string containerId, string whGid);

        /// <summary>
        /// Takes no input; the Dictionary result holds each type name key only once.
        /// </summary>
        [OperationContract]
        Dictionary<string, string> GetAllUdfTypeName();

        /// <summary>
        /// Takes the same containerId and whGid pair as GetShippingContainerDetail.
        /// </summary>
        [OperationContract]
        List<ShippingContainerTypeQueryDTO> GetContainerType(string containerId, string whGid);

        /// <summary>
        /// Not exposed over WCF; typeName and assemblyName together name the type whose properties
        /// are listed.
        /// </summary>
        Dictionary<string, string> GetReadPropertyByTypeName(string typeName, string assemblyName);

        /// <summary>
        /// 通用获取实体类
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <param name="moudle">模块</param>
        /// <returns></returns>
        List<SkuEditDTO> GetSkuEditDTO(SearchParameters searchParameters, string typeName, ref string moudle, string invQueryWhere = null, WHConfigQueryDTO wh = null);
        /// <summary>
        /// 通用获取实体类
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <param name="moudle">模块</param>
        /// <returns></returns>
        List<VReceiptListQueryDTO> GetVReceiptListQueryDTO(SearchParameters searchParameters, string typeName, ref string moudle, string invQueryWhere = null, WHConfigQueryDTO wh = null);
        /// <summary>
        /// 通用获取实体类
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <param name="moudle">模块</param>
        /// <returns></returns>
        List<ShippingOrderEditDTO> GetShippingOrderEditDTO(SearchParameters searchParameters, string typeName, ref string moudle, string invQueryWhere = null, WHConfigQueryDTO wh = null);
        /// <summary>
        /// 通用获取实体类 拣货单
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <param name="moudle">模块</param>
        /// <returns></returns>
        List<ShippingOrderPickQueryDTO> GetShippingOrderPickQueryDTO(SearchParameters searchParameters, string typeName, ref string moudle, string invQueryWhere = null, WHConfigQueryDTO wh = null);
        /// <summary>
        /// moudle is passed by ref, so the method can hand a changed module value back to the
        /// caller; invQueryWhere and wh default to null.
        /// </summary>
        List<InvMoveQueryDTO> GetInvMoveQueryDTO(SearchParameters searchParameters, string typeName, ref string moudle, string invQueryWhere = null, WHConfigQueryDTO wh = null);

        /// <summary>
        /// Adds an optional id before invQueryWhere and wh; moudle is round-tripped by ref.
        /// </summary>
        List<ReceiptDetailLpnQueryViewDTO> GetReceiptDetailLpnQueryViewDTO(SearchParameters searchParameters, string typeName, ref string moudle, string id = null, string invQueryWhere = null, WHConfigQueryDTO wh = null);

        /// <summary>
        /// Same optional id, invQueryWhere and wh parameters as the LPN view form, with moudle by
        /// ref.
        /// </summary>
        List<ShippingContainerQueryDTO> GetShippingContainerEditDTO(SearchParameters searchParameters, string typeName, ref string moudle, string id = null, string invQueryWhere = null, WHConfigQueryDTO wh = null);

        /// <summary>
        /// Same parameter pattern as the other generic entity getters: ref moudle and three
        /// optional values defaulting to null.
        /// </summary>
        List<ShippingSerialDetailHistoryEditDTO> GetShippingSerialDetailHistoryEditDTO(SearchParameters searchParameters, string typeName, ref string moudle, string id = null, string invQueryWhere = null, WHConfigQueryDTO wh = null);
        /// <summary>
        /// 导入入库单/出库单 序列号
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <param name="typeName"></param>
        /// <param name="moudle"></param>
        /// <param name="id"></param>
        /// <param name="invQueryWhere"></param>
        /// <param name="wh"></param>
        /// <returns></returns>
        List<ImportInvSerialDTO> GetImportInvSerialDTO(SearchParameters searchParameters, string typeName, ref string moudle, string id = null, string invQueryWhere = null, WHConfigQueryDTO wh = null);
        /// <summary>
        /// Same parameter pattern as the other generic getters, returning transfer serial rows.
        /// </summary>
        List<InventoryTransferSerialQueryDTO> GetInventoryTransferSerialQueryDTO(SearchParameters searchParameters, string typeName, ref string moudle, string id = null, string invQueryWhere = null, WHConfigQueryDTO wh = null);

        /// <summary>
        /// Same parameter pattern as the other generic getters, returning inventory history rows.
        /// </summary>
        List<InventoryHistoryQueryDTO> GetInventoryHistoryQueryDTO(SearchParameters searchParameters, string typeName, ref string moudle, string id = null, string invQueryWhere = null, WHConfigQueryDTO wh = null);
        /// <summary>
        /// 通用获取实体类
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <param name="moudle">模块</param>
        /// <returns></returns>
        List<VInvLotLocLpnCaseQueryDTO> GetVInvLotLocLpnCaseQueryDTO(SearchParameters searchParameters, string typeName, ref string moudle, string id = null, string invQueryWhere = null, WHConfigQueryDTO wh = null);

        /// <summary>
        /// 获取菜单
        /// </summary>
        /// <returns></returns>
        SysModule GetAllModule();

        /// <summary>
        /// 智能预警
        /// </summary>
        /// <param name="param"></param>
        /// <param name="whgid"></param>
        /// <returns></returns>
        List<AlertSection> GetIntelligentAlertData(IntelligentAlertRequest param, string whgid);

        /// <summary>
        /// wms3.1.14
        /// </summary>
        /// <param name="jobParam"></param>
        /// <returns></returns>
        List<string> SyncPoQrDataAndSerialHistory(AutoSendRFIDQrStatusJobParam jobParam);

        /// <summary>
        /// 执行OMS自动创建入库单定时任务
        /// </summary>
        /// <param name="wareHouse"></param>
        void ExcuteAutoCreateOMSReceiptJob(WHConfigQueryDTO wareHouse, string InWhIds, string OrderTypeSc, string OrderStatusSc, string IS_EDI_SYNC, string OrderIds,string ttid);

        /// <summary>
        /// 执行批量通过推送或拒绝推送TMS请求定时任务
        /// </summary>
        void ExecuteBatchPassOrDenyJob(string TTID, string AuthUrl, string TORRITROUrl);

        /// <summary>
        /// 修改Udf15值为Y
        /// </summary>
        /// <param name="whModel"></param>
        /// <param name="id"></param>
        void ChangeShippingUdf15FiledValueIsY(WHConfigQueryDTO whModel, string id);
        /// <summary>
        /// Not exposed over WCF; takes a list of ids and the warehouse config.
        /// </summary>
        void UpdateSyncID(List<string> ids, WHConfigQueryDTO wHConfig);

        /// <summary>
        /// 执行库存感知任务
        /// </summary>
        void ExecuteSyncInvSerial(string TTID);
        #endregion
    }
}
