namespace SCM.TMS7.DTO.AI
{
    // Named only by IBaseInfoService; no converter reads them.
    public class AlertSection { }
    public class IntelligentAlertRequest { }
}
