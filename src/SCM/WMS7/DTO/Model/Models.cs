namespace SCM.WMS7.DTO.Model
{
    // Named only by IBaseInfoService; no converter reads them.
    public class inv_lot { }
    public class receipt { }
    public class receipt_serial_detail { }
    public class shipping_order { }
    public class sys_setting { }
    public class v_receipt_list { }
    public class v_shipping_list { }
}
