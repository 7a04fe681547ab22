/*
 * Names two operation modes, coded 1 and 2. No member is 0, so a default-initialized field holds
 * no named mode.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DPPOperationMode
    {
        [EnumMember(Value = "eOperationModeProcessOnModifiedFiles")]
        EoperationModeProcessOnModifiedFiles = 1,
        [EnumMember(Value = "eOperationModeProcessOnDeletedFiles")]
        EoperationModeProcessOnDeletedFiles = 2,
    }
}
