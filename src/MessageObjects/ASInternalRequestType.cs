/*
 * Names the internal request kinds, numbered 0 to 15: list and single-item fetches for servers,
 * procedures, tasks and data sources, configuration, job file upload, and instance upgrade,
 * restore and backup.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum ASInternalRequestType
    {
        GetConfiguration=0,
        GetAnalysisServerList=1,
        GetAnalysisProcedureList=2,
        GetAnalysisProcedure=3,
        UploadJobfileToResourceManager=4,
        GetManualTaskList=5,
        GetManualTask=6,
        GetScheduleTaskList=7,
        GetScheduleTask=8,
        GetTriggerTaskList=9,
        GetTriggerTask=10,
        GetDataSourceList=11,
        GetDataSource=12,
        UpgradeInstance=13,
        RestoreInstance=14,
        BackupInstance=15,
    }
}
