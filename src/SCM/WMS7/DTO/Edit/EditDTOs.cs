/*
 * Holds edit models whose members are all strings that start null: label content with its type, a
 * setting value, shipping order ids with the owner, and owner/SKU lot attributes. The remaining
 * classes are empty.
 */
namespace SCM.WMS7.DTO.Edit
{
    /// <summary>
    /// GUID is a string, not a Guid, so assigning it checks no format.
    /// </summary>
    public class LabelManageEditDTO
    {
        public string GUID { get; set; }
        public string LABEL_TYPE { get; set; }
        public string LABEL_CONTENT { get; set; }
    }

    public class SysSettingEditDTO
    {
        public string VALUE { get; set; }
    }

    /// <summary>
    /// The first two property names match those of ShippingOrderQueryDTO, so a copy made by
    /// property name carries both across.
    /// </summary>
    public class ShippingOrderEditDTO
    {
        public string SHIPPING_ORDER_ID { get; set; }
        public string EXTERNAL_ORDER_ID { get; set; }
        public string OWNER_ID { get; set; }
    }

    /// <summary>
    /// LOT_ATTR01 and LOT_ATTR02 are plain strings, so whatever kind of value an attribute holds
    /// arrives here as text.
    /// </summary>
    public class LotAttributeEditDTO
    {
        public string OWNER_ID { get; set; }
        public string SKU_ID { get; set; }
        public string LOT_ATTR01 { get; set; }
        public string LOT_ATTR02 { get; set; }
    }

    // Named only by IBaseInfoService; no converter reads them.
    public class BomEditDTO { }
    public class CarrierEditDTO { }
    public class CartonEditDTO { }
    public class ContainerEditDTO { }
    public class CustomerEditDTO { }
    public class ImportEditDTO { }
    public class ImportSettingDetailEditDTO { }
    public class ImportSettingEditDTO { }
    public class InvCountRuleEditDTO { }
    public class InvOtransferDetailEditDTO { }
    public class InvOtransferEditDTO { }
    public class LocationConvergeEditDTO { }
    public class LotAttributeCodeEditDTO { }
    public class LotTemplateEditDTO { }
    public class LpnEditDTO { }
    public class MergeRuleEditDTO { }
    public class OwnerAlrSettingEditDTO { }
    public class OwnerEditDTO { }
    public class OwnerInvSettingEditDTO { }
    public class OwnerInvSettingListEditDTO { }
    public class OwnerInvSettingUdfEditDTO { }
    public class OwnerOPSettingEditDTO { }
    public class OwnerOPSettingListEditDTO { }
    public class OwnerOPSettingUdfEditDTO { }
    public class OwnerRPSettingEditDTO { }
    public class OwnerRPSettingListEditDTO { }
    public class OwnerRPSettingUdfEditDTO { }
    public class PackEditDTO { }
    public class ReceiptAppointmentDetailEditDTO { }
    public class ReceiptDetailEditDTO { }
    public class ReceiptDetailHistoryEditDTO { }
    public class ReceiptDetailLpnEditDTO { }
    public class ReceiptEditDTO { }
    public class ReceiptEquipmentDetailEditDTO { }
    public class ReceiptProcessEditDTO { }
    public class ReceiptSerialDetailHistoryEditDTO { }
    public class ShippingOrderDetailEditDTO { }
    public class ShippingSerialDetailHistoryEditDTO { }
    public class SkuBarcodeApiEditDTO { }
    public class SkuClassEditDTO { }
    public class SkuEditDTO { }
    public class SysCodeDetailEditDTO { }
    public class UomEditDTO { }
    public class VasChargeDetailEditDTO { }
    public class VendorEditDTO { }
    public class UserPerformanceDataEditDTO { }
}
