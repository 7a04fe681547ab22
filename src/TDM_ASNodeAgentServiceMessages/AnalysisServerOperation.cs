/*
 * Numbers the analysis server node agent operations from 1 to 25, so a default-initialized field
 * holds no named operation. It shares its name with the configuration AnalysisServerOperation, and
 * the namespace tells the two apart.
 */
using System.Runtime.Serialization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    public enum AnalysisServerOperation
    {
        Ping = 1,
        ResetInformationAudit = 2,
        StartManualTask = 3,
        StartManualTaskWithDataSource = 4,
        StartManualTasktWithFilePath = 5,
        /// <summary>
        /// The serialized name keeps the upper-case ASAMODS spelling.
        /// </summary>
        [EnumMember(Value = "StartManualTaskWithASAMODS")]
        StartManualTaskWithAsamods = 6,
        StartManualTaskWithCustomInput = 7,
        GetRunningTaskList = 8,
        GetCompletedTaskList = 9,
        /// <summary>
        /// Task queries come at two levels, task execution from 10 to 15 and sub task from 16 to
        /// 20.
        /// </summary>
        GetTaskExecutionList = 10,
        GetTaskExecution = 11,
        CancelTaskExecution = 12,
        GetTaskExecutionProcessedData = 13,
        GetTaskExecutionResults = 14,
        GetTaskExecutionNotifications = 15,
        GetSubTaskList = 16,
        GetSubTask = 17,
        GetSubTaskProcessedData = 18,
        GetSubTaskResults = 19,
        GetSubTaskNotifications = 20,
        GetSystemNotifications = 21,
        GetFolderList = 22,
        AddFavorite = 23,
        DeleteFavorite = 24,
        GetPathInfo = 25
    }
}
