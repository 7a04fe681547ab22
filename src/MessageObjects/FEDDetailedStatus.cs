/*
 * Lists the detailed federation status codes with e-prefixed serialized names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum FEDDetailedStatus
    {
        /// <summary>
        /// Unknown is 0, the value an unset field of this type holds.
        /// </summary>
        [EnumMember(Value = "eDetailedFederationStatusUnknown")]
        EdetailedFederationStatusUnknown = 0x00,
        [EnumMember(Value = "eDetailedFederationStatusStarted")]
        EdetailedFederationStatusStarted = 0x01,
        [EnumMember(Value = "eDetailedFederationStatusStopped")]
        EdetailedFederationStatusStopped = 0x04,
        /// <summary>
        /// UpdatingConfig 0x18, Initializing 0x48, Upgrading 0x88 and Stopping 0x2008 each also
        /// carry Busy's 0x08 bit, as in 0x2008 = 0x2000 | 0x08.
        /// </summary>
        [EnumMember(Value = "eDetailedFederationStatusBusy")]
        EdetailedFederationStatusBusy = 0x08,
        [EnumMember(Value = "eDetailedFederationStatusUpdatingConfig")]
        EdetailedFederationStatusUpdatingConfig = 0x18,
        [EnumMember(Value = "eDetailedFederationStatusInitializing")]
        EdetailedFederationStatusInitializing = 0x48,
        [EnumMember(Value = "eDetailedFederationStatusUpgrading")]
        EdetailedFederationStatusUpgrading = 0x88,
        [EnumMember(Value = "eDetailedFederationStatusStopping")]
        EdetailedFederationStatusStopping = 0x2008,
        /// <summary>
        /// Indeterminate is the lone bit 0x10000000, which no other code shares.
        /// </summary>
        [EnumMember(Value = "eDetailedFederationStatusIndeterminate")]
        EdetailedFederationStatusIndeterminate = 0x10000000
    }
}
