/*
 * Names job kinds, coded 0 to 9, and most of them carry EnumMember text written with underscores.
 * None and CustomJob carry no EnumMember value.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum JobType
    {
        None = 0,
        /// <summary>
        /// The serialized name splits the C# name with underscores, as
        /// DataPreprocessor_On_LoadDataJob does for DataPreprocessorOnLoadDataJob, and every other
        /// attributed member follows the same pattern.
        /// </summary>
        [EnumMember(Value = "DataPreprocessor_On_LoadDataJob")]
        DataPreprocessorOnLoadDataJob = 1,
        [EnumMember(Value = "DataPreprocessor_On_StatJob")]
        DataPreprocessorOnStatJob = 2,
        CustomJob = 3,
        [EnumMember(Value = "DataPreprocessor_On_ValidationAndVerification")]
        DataPreprocessorOnValidationAndVerification = 4,
        [EnumMember(Value = "DataPreprocessor_On_ExportJob")]
        DataPreprocessorOnExportJob = 5,
        [EnumMember(Value = "AnalysisServer_On_Run")]
        AnalysisServerOnRun = 6,
        [EnumMember(Value = "AnalysisServer_On_Initialize")]
        AnalysisServerOnInitialize = 7,
        [EnumMember(Value = "AnalysisServer_On_Finalize")]
        AnalysisServerOnFinalize = 8,
        [EnumMember(Value = "ExportService_On_Convert")]
        ExportServiceOnConvert = 9,
    }
}
