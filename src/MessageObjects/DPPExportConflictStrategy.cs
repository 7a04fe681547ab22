/*
 * Names the ways an export conflict is handled, coded 0 to 3, with e-prefixed serialized names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum DPPExportConflictStrategy
    {
        /// <summary>
        /// Error is 0, so an unset field of this type holds this strategy.
        /// </summary>
        [EnumMember(Value = "eExportConflictStrategyError")]
        EexportConflictStrategyError = 0,
        [EnumMember(Value = "eExportConflictStrategyResolve")]
        EexportConflictStrategyResolve = 1,
        [EnumMember(Value = "eExportConflictStrategyReplace")]
        EexportConflictStrategyReplace = 2,
        [EnumMember(Value = "eExportConflictStrategyRenameExisting")]
        EexportConflictStrategyRenameExisting = 3,
    }
}
