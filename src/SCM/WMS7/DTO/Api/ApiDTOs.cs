namespace SCM.WMS7.DTO.Api
{
    // Named only by IBaseInfoService; no converter reads them.
    public class ShippingPickApiDTO { }
    public class WebApiResult { }
}
