/*
 * Names server statuses, each with an e-prefixed serialized name.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum ServerStatus
    {
        [EnumMember(Value = "eServerStatusStarted")]
        EserverStatusStarted = 0,
        [EnumMember(Value = "eServerStatusStopped")]
        EserverStatusStopped = 1,
        [EnumMember(Value = "eServerStatusPaused")]
        EserverStatusPaused = 2,
        [EnumMember(Value = "eServerStatusBusy")]
        EserverStatusBusy = 3,
        /// <summary>
        /// Indeterminate is 0x10000000, far from the run of 0 to 3, which leaves 4 and the values
        /// above it free for new statuses.
        /// </summary>
        [EnumMember(Value = "eServerStatusIndeterminate")]
        EserverStatusIndeterminate = 0x10000000,
    }
}
