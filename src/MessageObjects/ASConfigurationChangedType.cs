/*
 * Lists the kinds of configuration change, numbered 0 to 26 and grouped by what changed:
 * instances, procedures, manual, schedule and trigger tasks, and data sources.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects
{
    public enum ASConfigurationChangedType
    {
        InstanceAdded=0,
        InstanceUpdated=1,
        InstanceDeleted=2,
        InstanceSettingsChanged=3,
        /// <summary>
        /// The numbers are written out and run without gaps. Procedures and data sources have no
        /// ListUpdated member, so a new member needs a fresh number; shifting the later ones would
        /// change what their integer values mean.
        /// </summary>
        ProcedureAdded=4,
        ProcedureListAdded=5,
        ProcedureUpdated=6,
        ProcedureDeleted=7,
        ManualTaskAdded=8,
        ManualTaskListAdded=9,
        ManualTaskUpdated=10,
        ManualTaskListUpdated=11,
        ManualTaskDeleted=12,
        ScheduleTaskAdded=13,
        ScheduleTaskListAdded=14,
        ScheduleTaskUpdated=15,
        ScheduleTaskListUpdated=16,
        ScheduleTaskDeleted=17,
        TriggerTaskAdded=18,
        TriggerTaskListAdded=19,
        TriggerTaskUpdated=20,
        TriggerTaskListUpdated=21,
        TriggerTaskDeleted=22,
        DataSourceAdded=23,
        DataSourceListAdded=24,
        DataSourceUpdated=25,
        DataSourceDeleted=26,
    }
}
