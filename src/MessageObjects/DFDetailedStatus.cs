/*
 * Detailed status values whose numbers combine bits. The enum has no Flags attribute, so each
 * named value still counts as one state when compared with ==.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFDetailedStatus
    {
        [EnumMember(Value = "eDetailedDataFinderStatusUnknown")]
        EdetailedDataFinderStatusUnknown=0,
        [EnumMember(Value = "eDetailedDataFinderStatusStarted")]
        EdetailedDataFinderStatusStarted=1,
        [EnumMember(Value = "eDetailedDataFinderStatusPaused")]
        EdetailedDataFinderStatusPaused=2,
        [EnumMember(Value = "eDetailedDataFinderStatusStopped")]
        EdetailedDataFinderStatusStopped=4,
        [EnumMember(Value = "eDetailedDataFinderStatusBusy")]
        EdetailedDataFinderStatusBusy=8,
        /// <summary>
        /// 24 is 16 + 8, so UpdatingConfig carries the Busy bit. Initializing 72, Upgrading 136,
        /// Optimizing 264, Repairing 520, Stopping 8200, BackingUp 16392 and Restoring 32776 carry
        /// it too, so a test such as (status &amp; Busy) != 0 is true for all of them.
        /// </summary>
        [EnumMember(Value = "eDetailedDataFinderStatusUpdatingConfig")]
        EdetailedDataFinderStatusUpdatingConfig=24,
        /// <summary>
        /// 33 is 32 + 1, so Indexing carries the Started bit. Migrating 1024, Migrated 2048 and
        /// Indeterminate, bit 28 alone, share no bit with any other member.
        /// </summary>
        [EnumMember(Value = "eDetailedDataFinderStatusIndexing")]
        EdetailedDataFinderStatusIndexing=33,
        [EnumMember(Value = "eDetailedDataFinderStatusInitializing")]
        EdetailedDataFinderStatusInitializing=72,
        [EnumMember(Value = "eDetailedDataFinderStatusUpgrading")]
        EdetailedDataFinderStatusUpgrading=136,
        [EnumMember(Value = "eDetailedDataFinderStatusOptimizing")]
        EdetailedDataFinderStatusOptimizing=264,
        [EnumMember(Value = "eDetailedDataFinderStatusRepairing")]
        EdetailedDataFinderStatusRepairing=520,
        [EnumMember(Value = "eDetailedDataFinderStatusMigrating")]
        EdetailedDataFinderStatusMigrating=1024,
        [EnumMember(Value = "eDetailedDataFinderStatusMigrated")]
        EdetailedDataFinderStatusMigrated=2048,
        [EnumMember(Value = "eDetailedDataFinderStatusStopping")]
        EdetailedDataFinderStatusStopping=8200,
        [EnumMember(Value = "eDetailedDataFinderStatusBackingUp")]
        EdetailedDataFinderStatusBackingUp=16392,
        [EnumMember(Value = "eDetailedDataFinderStatusRestoring")]
        EdetailedDataFinderStatusRestoring=32776,
        [EnumMember(Value = "eDetailedDataFinderStatusIndeterminate")]
        EdetailedDataFinderStatusIndeterminate=268435456,
    }
}
