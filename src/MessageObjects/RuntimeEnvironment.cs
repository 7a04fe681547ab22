/*
 * Names the two runtime environments for analysis procedures, Vbs 0 and Python 1, with e-prefixed
 * serialized names.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum RuntimeEnvironment
    {
        [EnumMember(Value = "eAnalysisProcedureRuntimeEnvironmentVbs")]
        EanalysisProcedureRuntimeEnvironmentVbs = 0,
        [EnumMember(Value = "eAnalysisProcedureRuntimeEnvironmentPython")]
        EanalysisProcedureRuntimeEnvironmentPython = 1,
    }
}
