/*
 * Names task processing statuses, Scheduled 0, Running 1 and Finished 2, with e-prefixed
 * serialized names. The first two codes match Scheduled and Running in Status.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum IAProcessingStatus
    {
        [EnumMember(Value = "eTaskProcessingStatusScheduled")]
        EtaskProcessingStatusScheduled = 0,
        [EnumMember(Value = "eTaskProcessingStatusRunning")]
        EtaskProcessingStatusRunning = 1,
        [EnumMember(Value = "eTaskProcessingStatusFinished")]
        EtaskProcessingStatusFinished = 2,
    }
}
