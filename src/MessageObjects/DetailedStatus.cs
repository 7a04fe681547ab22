/*
 * Lists detailed status codes with e-prefixed serialized names. No member is 0, so a
 * default-initialized field holds no named status.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DetailedStatus
    {
        [EnumMember(Value = "eDetailedStatusStarted")]
        EdetailedStatusStarted = 0x01,
        [EnumMember(Value = "eDetailedStatusStopped")]
        EdetailedStatusStopped = 0x04,
        [EnumMember(Value = "eDetailedStatusBusy")]
        EdetailedStatusBusy = 0x08,
        /// <summary>
        /// Initializing 0x48, Upgrading 0x88, Restoring 0x8008 and BackingUp 0x4008 each include
        /// Busy's 0x08 bit, as in 0x48 = 0x40 | 0x08.
        /// </summary>
        [EnumMember(Value = "eDetailedStatusInitializing")]
        EdetailedStatusInitializing = 0x48,
        [EnumMember(Value = "eDetailedStatusUpgrading")]
        EdetailedStatusUpgrading = 0x88,
        [EnumMember(Value = "eDetailedStatusRestoring")]
        EdetailedStatusRestoring = 0x8008,
        [EnumMember(Value = "eDetailedStatusBackingUp")]
        EdetailedStatusBackingUp = 0x4008,
    }
}
