/*
 * Gives each weekday its own bit, from 0x01 for Mondays up to 0x40 for Sundays, and pairs each
 * with an e-prefixed serialized name.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFScheduledWeekday
    {
        /// <summary>
        /// The bits don't overlap, so a set of days fits in one value: Mondays and Fridays give
        /// 0x01 | 0x10 = 0x11, and all seven give 0x7F. No member is 0.
        /// </summary>
        [EnumMember(Value = "eScheduledOnMondays")]
        EscheduledOnMondays = 0x01,
        [EnumMember(Value = "eScheduledOnTuesdays")]
        EscheduledOnTuesdays = 0x02,
        [EnumMember(Value = "eScheduledOnWednesdays")]
        EscheduledOnWednesdays = 0x04,
        [EnumMember(Value = "eScheduledOnThursdays")]
        EscheduledOnThursdays = 0x08,
        [EnumMember(Value = "eScheduledOnFridays")]
        EscheduledOnFridays = 0x10,
        [EnumMember(Value = "eScheduledOnSaturdays")]
        EscheduledOnSaturdays = 0x20,
        [EnumMember(Value = "eScheduledOnSundays")]
        EscheduledOnSundays = 0x40,
    }
}
