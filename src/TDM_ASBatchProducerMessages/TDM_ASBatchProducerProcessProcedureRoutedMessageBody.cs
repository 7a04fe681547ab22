/*
 * Declares a plain data holder that pairs a CustomHeader with ProcessProcedureArguments and has no
 * serialization or routing logic of its own.
 */
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using CustomHeader = NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASBatchProducerMessages
{
    public class TDM_ASBatchProducerProcessProcedureRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public ProcessProcedureArguments ProcessProcedureArguments { get; set; }
    }
}
