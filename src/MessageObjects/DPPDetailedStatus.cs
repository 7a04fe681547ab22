/*
 * Lists the detailed preprocessor status codes with e-prefixed serialized names, and many of the
 * codes share low bits.
 */
using System.Runtime.Serialization;


namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DPPDetailedStatus
    {
        /// <summary>
        /// Unknown is 0, the value an unset field of this type holds.
        /// </summary>
        [EnumMember(Value = "eDetailedDataPreprocessorStatusUnknown")]
        EdetailedDataPreprocessorStatusUnknown = 0x00,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusStarted")]
        EdetailedDataPreprocessorStatusStarted = 0x01,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusStopped")]
        EdetailedDataPreprocessorStatusStopped = 0x04,
        /// <summary>
        /// Busy is 0x08, and UpdatingConfig, Initializing, Upgrading, Repairing, Stopping,
        /// BackingUp and Restoring each also carry that bit (for example 0x18 = 0x10 | 0x08), so a
        /// bit test for 0x08 matches them too.
        /// </summary>
        [EnumMember(Value = "eDetailedDataPreprocessorStatusBusy")]
        EdetailedDataPreprocessorStatusBusy = 0x08,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusUpdatingConfig")]
        EdetailedDataPreprocessorStatusUpdatingConfig = 0x18,
        /// <summary>
        /// Processing is 0x21 = 0x20 | 0x01, so it holds Started's bit and not Busy's.
        /// </summary>
        [EnumMember(Value = "eDetailedDataPreprocessorStatusProcessing")]
        EdetailedDataPreprocessorStatusProcessing = 0x21,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusInitializing")]
        EdetailedDataPreprocessorStatusInitializing = 0x48,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusUpgrading")]
        EdetailedDataPreprocessorStatusUpgrading = 0x88,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusRepairing")]
        EdetailedDataPreprocessorStatusRepairing = 0x208,
        /// <summary>
        /// Migrating 0x400 and Migrated 0x800 are single bits that sit outside the 0x08 group.
        /// </summary>
        [EnumMember(Value = "eDetailedDataPreprocessorStatusMigrating")]
        EdetailedDataPreprocessorStatusMigrating = 0x400,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusMigrated")]
        EdetailedDataPreprocessorStatusMigrated = 0x800,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusStopping")]
        EdetailedDataPreprocessorStatusStopping = 0x2008,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusBackingUp")]
        EdetailedDataPreprocessorStatusBackingUp = 0x4008,
        [EnumMember(Value = "eDetailedDataPreprocessorStatusRestoring")]
        EdetailedDataPreprocessorStatusRestoring = 0x8008,
        /// <summary>
        /// Indeterminate is the lone bit 0x10000000, which no other code shares.
        /// </summary>
        [EnumMember(Value = "eDetailedDataPreprocessorStatusIndeterminate")]
        EdetailedDataPreprocessorStatusIndeterminate = 0x10000000
    }
}
