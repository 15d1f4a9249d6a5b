/*
 * Holds a status-bar step with the same five members as StrongStatusBarPara in
 * Quantum.FrameWorkCore.WebUI.QtBarStandard, plus empty placeholder classes.
 */
namespace SCM.WMS7.DTO.Common
{
    /// <summary>
    /// This is a separate type from StrongStatusBarPara, which IConvertStrongStatus returns, so
    /// values must be copied member by member.
    /// </summary>
    public class StrongStatusBarParaDTO
    {
        public int sort { get; set; }
        public string status { get; set; }
        public string by { get; set; }
        /// <summary>
        /// Either date may stay null, and Program then prints nothing for it.
        /// </summary>
        public DateTime? showstartdate { get; set; }
        public DateTime? showenddate { get; set; }
    }

    // Named only by IBaseInfoService; no converter reads them.
    public class BatchDealResultDTO { }
    public class BatchPutawayPara { }
    public class BatchSyncResult { }
    public class ChargeResult { }
    public class ConvertValueItem { }
    public class CopyResult { }
    public class DTOEventLog { }
    public class EquipmentSummary { }
    public class ForQcConfirmPara { }
    public class PutawayQueryResult { }
    public class QcConfirmPara { }
    public class ReceivingParameter { }
    public class ReceivingResult { }
    public class RuleSetValue { }
    public class SyncResult { }
    public class SysModule { }
}
