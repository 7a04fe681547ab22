/*
 * JSON payload of the outcome-status update: the header, the correlation GUID choosing which row
 * to change, and the new outcome status.
 */
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString CorrelationGuid { get; set; }
        public IAOutcomeStatus NewStatus { get; set; }
    }
}
