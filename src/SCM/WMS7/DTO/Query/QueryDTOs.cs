/*
 * Holds query models. Codes, names and IS_ACTIVE flags are strings, while SEQ_NO and ORDER_DATE
 * are nullable, so an unset value stays null rather than 0 or a minimal date. When rows of these
 * types go through the in-memory SearchParameters.Apply, condition and sort field names must match
 * these property names exactly, case included, since Apply uses Type.GetProperty and throws
 * ArgumentException on an unknown name.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;

namespace SCM.WMS7.DTO.Query
{
    public class SysCodeDetailQueryDTO
    {
        public string SYS_CODE_TYPE { get; set; }
        public string SYS_CODE { get; set; }
        public string SYS_CODE_DESCR_CH { get; set; }
        public string SYS_CODE_DESCR_EN { get; set; }
        /// <summary>
        /// The flags are strings, not bools. Apply compares Convert.ToString of both sides, so a
        /// condition value of true becomes "True" and matches only a flag whose text is exactly
        /// "True".
        /// </summary>
        public string IS_ACTIVE { get; set; }
        /// <summary>
        /// A null SEQ_NO converts to an empty string, so a condition value of null or "" selects
        /// rows with no number. Sorting by SEQ_NO puts those rows first when ascending and last
        /// when descending.
        /// </summary>
        public int? SEQ_NO { get; set; }
        public string RESOURCE_KEY { get; set; }
        public string IS_SYS_CREATED { get; set; }
    }

    public class LotAttributeCodeQueryDTO
    {
        public string GROUP_ID { get; set; }
        public string CODE_ID { get; set; }
        public string CODE_NAME { get; set; }
        public string CODE_NAME2 { get; set; }
        /// <summary>
        /// Behaves like SEQ_NO above: null matches an empty condition value and sorts before any
        /// number.
        /// </summary>
        public int? SEQ_NO { get; set; }
        public string IS_ACTIVE { get; set; }
    }

    public class UomQueryDTO
    {
        public string UOM_ID { get; set; }
        public string UOM_NAME { get; set; }
        public string IS_ACTIVE { get; set; }
    }

    public class ZoneQueryDTO
    {
        public string ZONE_ID { get; set; }
        public string ZONE_NAME { get; set; }
        public string IS_ACTIVE { get; set; }
    }

    public class AllocateStrategyQueryDTO
    {
        public string ALLOCATE_STRATEGY_ID { get; set; }
        public string ALLOCATE_STRATEGY_NAME { get; set; }
    }

    public class PutawayStrategyQueryDTO
    {
        public string PUTAWAY_STRATEGY_ID { get; set; }
        public string PUTAWAY_STRATEGY_NAME { get; set; }
    }

    public class BillingTableQueryDTO
    {
        public string VALUE_TABLE { get; set; }
        public string TABLE_NAME { get; set; }
    }

    public class BillingPriceMethodQueryDTO2
    {
        public string PRICE_METHOD_ID { get; set; }
        public string PRICE_METHOD_NAME { get; set; }
        public string IS_ACTIVE { get; set; }
    }

    public class ServiceTypeQueryDTO
    {
        public string BILLING_SERVICE_ID { get; set; }
        public string BILLING_SERVICE_NAME { get; set; }
    }

    public class LotTemplateQueryDTO
    {
        public string LOT_TEMPLATE_ID { get; set; }
        public string LOT_TEMPLATE_NAME { get; set; }
        public string IS_ACTIVE { get; set; }
    }

    public class InterfaceSettingQueryDTO
    {
        public string INTERFACE_ID { get; set; }
        public string INTERFACE_NAME { get; set; }
    }

    public class CustomizationStatusQueryDTO
    {
        public string STATUS_TYPE { get; set; }
        public string STATUS_ID { get; set; }
        public string STATUS_DESC { get; set; }
        public string OPERATION_TYPE { get; set; }
        public string STATUS_TYPE_DESC { get; set; }
        public string IS_ACTIVE { get; set; }
        public int? SEQ_NO { get; set; }
    }

    public class TableFieldQueryDTO
    {
        public string FIELD { get; set; }
        public string FIELD_DESC { get; set; }
    }

    public class PrintPointQueryDTO
    {
        public string PRINT_POINT_ID { get; set; }
        public string PRINT_POINT_NAME { get; set; }
        public string IS_ACTIVE { get; set; }
    }

    public class WorkGroupQueryDTO
    {
        public string WORK_GROUP_ID { get; set; }
        public string WORK_GROUP_NAME { get; set; }
        public string IS_ACTIVE { get; set; }
    }

    public class ShippingOrderQueryDTO
    {
        public string SHIPPING_ORDER_ID { get; set; }
        public string EXTERNAL_ORDER_ID { get; set; }
        /// <summary>
        /// A condition on ORDER_DATE compares texts made in the current culture. A DateTime
        /// condition value therefore formats the same way and matches, while a date string written
        /// in another pattern, or without the time part, does not.
        /// </summary>
        public DateTime? ORDER_DATE { get; set; }
        /// <summary>
        /// GetCustomAttributeEx&lt;DTOQueryAttribute&gt; on GUID returns this attribute with
        /// IsHidden true. On the other properties here it returns null, since none of them carries
        /// the attribute.
        /// </summary>
        [DTOQuery(IsHidden = true)]
        public string GUID { get; set; }
        /// <summary>
        /// ShippingOrderDetailQueryDTO is empty, so nested rows carry no fields. Sorting by DETAILS
        /// fails once two rows are compared, because List&lt;T&gt; is not IComparable. Filtering on
        /// it compares the list's type-name text, which is the same for every non-null list.
        /// </summary>
        public List<ShippingOrderDetailQueryDTO> DETAILS { get; set; }
    }

    // Named only by IBaseInfoService; no converter reads them.
    public class AreaDetailQueryDTO { }
    public class AreaQueryDTO { }
    public class BillingContractQueryDTO { }
    public class InvAdjDetailQueryDTO { }
    public class InvAdjQueryDTO { }
    public class InvCountRuleDetailQueryDTO { }
    public class InvMoveDetailQueryDTO { }
    public class InvMovePickDetailQueryDTO { }
    public class InvMoveQueryDTO { }
    public class InvOtransferDetailQueryDTO { }
    public class InvOtransferOpickDetailQueryDTO { }
    public class InvOtransferQueryDTO { }
    public class InvOtransferStatusQueryDTO { }
    public class InvQueryDTO { }
    public class InvTransferDetailQueryDTO { }
    public class InvTransferPickDetailQueryDTO { }
    public class InvTransferQueryDTO { }
    public class InventoryHistoryQueryDTO { }
    public class InventoryTransferSerialQueryDTO { }
    public class LocationByUserQueryDTO { }
    public class LocationQueryDTO { }
    public class LotAttributeQueryDTO { }
    public class LotTemplateDetailQueryDTO { }
    public class LpnQueryDTO { }
    public class OwnerQueryDTO { }
    public class PackDetailQueryDTO { }
    public class PrintDataQueryDTO { }
    public class PutawayTaskDetailQueryDTO { }
    public class QcDetailQueryDTO { }
    public class QcQueryDTO { }
    public class ReceiptDetailHistoryQueryDTO { }
    public class ReceiptDetailLpnQueryDTO { }
    public class ReceiptDetailLpnQueryViewDTO { }
    public class ReceiptEquipmentDetailQueryDTO { }
    public class ReceiptPoundDetailQueryDTO { }
    public class ReplenishmentQueryDTO { }
    public class ReplenishmentQueryWithLocaltionDTO { }
    public class ShippingContainerDetailQueryDTO { }
    public class ShippingContainerQueryDTO { }
    public class ShippingContainerTypeQueryDTO { }
    public class ShippingDetailHistoryQueryDTO { }
    public class ShippingEquipmentDetailQueryDTO { }
    public class ShippingOrderDetailQueryDTO { }
    public class ShippingOrderPickQueryDTO { }
    public class ShippingPackingDetailQueryDTO { }
    public class ShippingPackingQueryDTO { }
    public class ShippingPickDetailQueryDTO { }
    public class ShippingSerialDetailHistoryQueryDTO { }
    public class ShippingStockupDetailQueryDTO { }
    public class SkuQueryDTO { }
    public class SkuUdfQueryDTO { }
    public class SkuVendorQueryDTO { }
    public class StockupRuleDetailQueryDTO { }
    public class SysCodeQueryDTO { }
    public class SysSettingQueryDTO { }
    public class UdfPrintQueryDTO { }
    public class UserAreaQueryDTO { }
    public class VEquipmentDetailQueryDTO { }
    public class VInvLotLocLpnCaseQueryDTO { }
    public class VInvMoveSumSkuListQueryDTO { }
    public class VInvSkuLocQueryDTO { }
    public class VPalletizedDetailListQueryDTO { }
    public class VReceiptEquipmentQueryDTO { }
    public class VReceiptListQueryDTO { }
    public class VShippingEquipmentDetailQueryDTO { }
    public class VSkuListQueryDTO { }
    public class VVasChargeDetailListQueryDTO { }
    public class VasChargeQueryDTO { }
    public class WaveQueryDTO { }
}
