/*
 * JSON payload of the create-or-update message: its MessageBody getter deserializes BodyString
 * into this, and GetMessageBodyAsBytes serializes it back.
 */
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditCreateOrUpdateTaskExecutionRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IATaskExecution TaskExecution { get; set; }
    }
}
