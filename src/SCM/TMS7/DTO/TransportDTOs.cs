namespace SCM.TMS7.DTO
{
    // Named only by IBaseInfoService; no converter reads them.
    public class TransportModeQueryDTO { }
}
