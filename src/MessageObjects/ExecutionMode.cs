/*
 * Names the two execution modes for analysis procedures, Parallel 0 and Compare 1, with e-prefixed
 * serialized names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum ExecutionMode
    {
        [EnumMember(Value = "eAnalysisProcedureExecutionModeParallel")]
        EanalysisProcedureExecutionModeParallel = 0,
        [EnumMember(Value = "eAnalysisProcedureExecutionModeCompare")]
        EanalysisProcedureExecutionModeCompare = 1,
    }
}
