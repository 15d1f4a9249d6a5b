namespace SCM.TMS7.DTO.Api
{
    // Named only by IBaseInfoService; no converter reads them.
    public class OrderAndUdfDTO { }
}
