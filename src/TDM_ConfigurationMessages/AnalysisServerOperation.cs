/*
 * Numbers the analysis server configuration operations from 1 to 45, in groups: server lifecycle
 * and backup, procedures, schedule, trigger and manual tasks, settings, data sources, backup
 * information and exclusive mode.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public enum AnalysisServerOperation
    {
        /// <summary>
        /// Codes start at 1, so 0, the value of an unset field, names no operation.
        /// </summary>
        GetAnalysisServerList = 1,
        AddAnalysisServer = 2,
        GetAnalysisServer = 3,
        UpdateAnalysisServer = 4,
        DeleteAnalysisServer = 5,
        StartAnalysisServer = 6,
        StopAnalysisServer = 7,
        UpgradeAnalysisServer = 8,
        RestoreAnalysisServer = 9,
        CreateBackup = 10,

        GetAnalysisProcedureList = 11,
        AddAnalysisProcedure = 12,
        GetAnalysisProcedure = 13,
        UpdateAnalysisProcedureMetadata = 14,
        DeleteAnalysisProcedure = 15,
        DownloadAnalysisProcedure = 16,
        UpdateAnalysisProcedure = 17,

        GetScheduleTaskList = 18,
        AddScheduleTask = 19,
        GetScheduleTask = 20,
        UpdateScheduleTask = 21,
        DeleteScheduleTask = 22,

        GetTriggerTaskList = 23,
        AddTriggerTask = 24,
        GetTriggerTask = 25,
        UpdateTriggerTask = 26,
        DeleteTriggerTask = 27,

        GetManualTaskList = 28,
        AddManualTask = 29,
        GetManualTask = 30,
        UpdateManualTask = 31,
        DeleteManualTask = 32,

        GetAnalysisServerSettings = 33,
        UpdateAnalysisServerSettings = 34,

        /// <summary>
        /// EnumMember keeps the DF and ASAM capitals in the serialized names of codes 35 to 40.
        /// </summary>
        [EnumMember(Value = "GetDataSourcesDFList")]
        GetDataSourcesDflist = 35,

        [EnumMember(Value = "GetDataSourcesDF")]
        GetDataSourcesDf = 36,

        [EnumMember(Value = "UpdateDataSourcesDF")]
        UpdateDataSourcesDf = 37,

        [EnumMember(Value = "GetDataSourcesASAMList")]
        GetDataSourcesAsamlist = 38,

        [EnumMember(Value = "GetDataSourcesASAM")]
        GetDataSourcesAsam = 39,

        [EnumMember(Value = "UpdateDataSourcesASAM")]
        UpdateDataSourcesAsam = 40,

        GetBackupInformation = 41,

        /// <summary>
        /// Codes 42 to 45 use the same four exclusive-mode names as DataFinder, DataPreprocessor
        /// and Federation operations, but each enum numbers them its own way: 68 to 71, 41 to 44
        /// and 17 to 20.
        /// </summary>
        GetExclusiveModeStatus = 42,
        ActivateExclusiveMode = 43,
        ApplyChanges = 44,
        DiscardChanges = 45
    }
}
