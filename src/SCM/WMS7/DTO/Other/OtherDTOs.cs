/*
 * Besides the empty classes, holds one model of owner, SKU and location ids. All three are strings
 * that start null.
 */
namespace SCM.WMS7.DTO.Other
{
    public class MaintenanceDimensionDTO
    {
        public string OWNER_ID { get; set; }
        public string SKU_ID { get; set; }
        public string LOC_ID { get; set; }
    }

    // Named only by IBaseInfoService; no converter reads them.
    public class BillingPayableDTO { }
    public class BillingReceivableDTO { }
    public class ImportInvSerialDTO { }
    public class InvMoveDTO { }
    public class InvOtransferDetailFromData { }
    public class InvOtransferDetailToData { }
    public class LotAttributeDTO { }
    public class ManufacturePlanDTO { }
    public class PackDetailPrimaryInfo { }
    public class SkuAllocationOrderDetialsDTO { }
    public class SkuOrderDetialsDTO { }
}
