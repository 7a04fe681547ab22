/*
 * JSON payload of the create message; an empty body string yields a new instance whose two
 * properties stay null until set.
 */
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditCreateTaskExecutionRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IATaskExecution TaskExecution { get; set; }
    }
}
