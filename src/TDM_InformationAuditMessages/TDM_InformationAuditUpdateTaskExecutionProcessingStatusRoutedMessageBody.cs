/*
 * JSON payload of the processing-status update; the message constructor sets all three properties,
 * and ToLv and FromLv re-serialize it between default and LabVIEW converters.
 */
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString CorrelationGuid { get; set; }
        public IAProcessingStatus NewStatus { get; set; }
    }
}
