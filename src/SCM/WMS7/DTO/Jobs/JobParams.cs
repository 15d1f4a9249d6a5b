namespace SCM.WMS7.DTO.Jobs
{
    // Named only by IBaseInfoService; no converter reads them.
    public class AutoSendRFIDQrStatusJobParam { }
}
