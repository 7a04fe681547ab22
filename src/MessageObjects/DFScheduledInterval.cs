/*
 * Names the scheduling intervals, from never to weekly, with codes 0 to 3 and e-prefixed
 * serialized names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DFScheduledInterval
    {
        /// <summary>
        /// Never is 0, which is also the value an unset field of this type holds.
        /// </summary>
        [EnumMember(Value = "eScheduledNever")]
        EscheduledNever = 0,
        [EnumMember(Value = "eScheduledHourly")]
        EscheduledHourly = 1,
        [EnumMember(Value = "eScheduledDaily")]
        EscheduledDaily = 2,
        [EnumMember(Value = "eScheduledWeekly")]
        EscheduledWeekly = 3,
    }
}
