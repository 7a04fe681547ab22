/*
 * Names task outcome statuses, coded 0 to 6, with e-prefixed serialized names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum IAOutcomeStatus
    {
        /// <summary>
        /// NotExecuted is 0, so an unset field holds it. The numbers differ from Status, where
        /// Error is 2 and Success is 5, against 6 and 3 here.
        /// </summary>
        [EnumMember(Value = "eTaskOutcomeStatusNotExecuted")]
        EtaskOutcomeStatusNotExecuted = 0,
        [EnumMember(Value = "eTaskOutcomeStatusCanceled")]
        EtaskOutcomeStatusCanceled = 1,
        [EnumMember(Value = "eTaskOutcomeStatusNoData")]
        EtaskOutcomeStatusNoData = 2,
        [EnumMember(Value = "eTaskOutcomeStatusSuccess")]
        EtaskOutcomeStatusSuccess = 3,
        [EnumMember(Value = "eTaskOutcomeStatusWarning")]
        EtaskOutcomeStatusWarning = 4,
        [EnumMember(Value = "eTaskOutcomeStatusTimeout")]
        EtaskOutcomeStatusTimeout = 5,
        [EnumMember(Value = "eTaskOutcomeStatusError")]
        EtaskOutcomeStatusError = 6,
    }
}
