/*
 * Outcome-status count response payload; Count reads 0 whenever the body string is empty.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    public class TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody
    {
        public long Count { get; set; }
    }
}
