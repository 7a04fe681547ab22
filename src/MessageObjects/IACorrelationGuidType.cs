/*
 * Names three correlation GUID kinds, task execution 0, batch 1 and job 2, and serializes them
 * with e-prefixed names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum IACorrelationGuidType
    {
        [EnumMember(Value = "eTaskExecution")]
        EtaskExecution = 0,
        [EnumMember(Value = "eBatch")]
        Ebatch = 1,
        [EnumMember(Value = "eJob")]
        Ejob = 2,
    }
}
