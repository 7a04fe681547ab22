using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the task execution info to be sent from the
        /// Analysis Server to other clients.
        /// </summary>
        public class ASTaskExecution
        {
            /// <summary>
            /// Deserialization goes through this constructor and then the setters. A DataItems list
            /// or Parameters collection missing from the JSON stays null, not empty, so check them
            /// before iterating. Enum fields missing from the JSON take their zero value. Tdq is
            /// read and written under the key "TDQ" because of its attribute, so the property can
            /// be renamed but the attribute text cannot change without breaking senders.
            /// </summary>
            [JsonConstructor]
            public ASTaskExecution()
            {
            }
            /// <summary>
            /// The Guid of the environment the task was executed in.
            /// </summary>
            public GuidString EnvironmentGuid { get; set; }
            /// <summary>
            /// The Guid for the task execution correlation.
            /// </summary>
            public GuidString TaskExecutionCorrelationGuid { get; set; }
            /// <summary>
            /// Property to retrieve the Sender.
            /// </summary>
            public IASender Sender { get; set; }
            /// <summary>
            /// The Guid for the task executed.
            /// </summary>
            public GuidString TaskGuid { get; set; }
            /// <summary>
            /// The name of the task executed.
            /// </summary>
            public string TaskName { get; set; }
            /// <summary>
            /// The Guid of the analysis program associated with this task execution object.
            /// </summary>
            public GuidString ApGuid { get; set; }
            /// <summary>
            /// The analysis program name associated with the task execution.
            /// </summary>
            public string ApName { get; set; }
            /// <summary>
            /// The datastore name associated with the task execution.
            /// </summary>
            public string DsName { get; set; }
            /// <summary>
            /// Version Guid of the batch this task execution queued by batchAnalysis
            /// </summary>
            public GuidString BatchId { get; set; }
            /// <summary>
            /// The type of task.
            /// </summary>
            public ASTaskType TaskType { get; set; }
            /// <summary>
            /// The datastore being used to execute this task.
            /// </summary>
            public DataSource DataSource { get; set; }
            /// <summary>
            /// The tdq query if it was used.
            /// </summary>
            [JsonProperty("TDQ")]
            public string Tdq { get; set; }
            /// <summary>
            /// The task parameters as an ArgumentCollection.
            /// </summary>
            public ArgumentCollection Parameters { get; set; }
            /// <summary>
            /// The execution mode to run the task.  StopOnError will cause the
            /// task to terminate on the first unhandled error, ContinueOnError will
            /// cause the processing to compelte even if there are unhandled errors.
            /// </summary>
            public ExecutionMode ExecutionMode { get; set; }
            /// <summary>
            /// A list of the data items being added to the this task execution.
            /// </summary>
            public List<DataItem> DataItems { get; set; }
            /// <summary>
            /// The query input type.
            /// </summary>
            public DataInputType InputType { get; set; }
            /// <summary>
            /// Stays false when the JSON omits it. NewFromIATaskExecution never sets it, so a
            /// converted execution always carries false.
            /// </summary>
            public bool QueryEnable { get; set; }
            /// <summary>
            /// The timestamp from when the analysis analysis task was queued for execution.
            /// </summary>
            public DateTime QueueTimestamp { get; set; }
            /// <summary>
            /// The timestamp from when the analysis analysis task started execution.
            /// </summary>
            public DateTime StartTimestamp { get; set; }
            /// <summary>
            /// The timestamp of when the analysis analysis task finished execution.
            /// </summary>
            public DateTime FinishTimestamp { get; set; }
            /// <summary>
            /// The processing status of the task.
            /// </summary>
            public IAProcessingStatus ProcessingStatus { get; set; }
            /// <summary>
            /// The outcome status of the task.
            /// </summary>
            public IAOutcomeStatus OutcomeStatus { get; set; }
            /// <summary>
            /// Flag to indicate whether the code module initialize scope is successful
            /// </summary>
            public bool InitializeStatus { get; set; }
            /// <summary>
            /// Flag to indicate whether the code module run scope is successful
            /// </summary>
            public bool RunStatus { get; set; }
            /// <summary>
            /// Flag to indicate whether the code module finalize scope is successful
            /// </summary>
            public bool FinalizeStatus { get; set; }
            /// <summary>
            /// The number of sub task the task contains.
            /// </summary>
            public int SubTaskCount { get; set; }
            /// <summary>
			/// The path of the Distributed File System to be used on the TDM Server side during execution.
			/// </summary>
			public string Workspace { get; set; }

            /// <summary>
            /// Create a new ASTaskExecution from an IATaskExecution.
            /// </summary>
            /// <param name="iaTask"></param>
            /// <returns></returns>
            public static ASTaskExecution NewFromIATaskExecution(IATaskExecution iaTask)
            {
                // This copies only the fields both classes share. BatchId, TaskType, DataSource,
                // Tdq, Parameters, ExecutionMode, DataItems, InputType and QueryEnable keep their
                // defaults (null, the enum zero value, or false), and callers must fill them in
                // afterwards. A null iaTask throws NullReferenceException on the first member
                // read.
                return new ASTaskExecution
                {
                    EnvironmentGuid = iaTask.EnvironmentGuid,
                    TaskExecutionCorrelationGuid = iaTask.TaskExecutionCorrelationGuid,
                    Sender = iaTask.Sender,
                    TaskGuid = iaTask.TaskGuid,
                    TaskName = iaTask.TaskName,
                    ApGuid = iaTask.ApGuid,
                    ApName = iaTask.ApName,
                    DsName = iaTask.DsName,
                    QueueTimestamp = iaTask.QueueTimestamp,
                    StartTimestamp = iaTask.StartTimestamp,
                    FinishTimestamp = iaTask.FinishTimestamp,
                    ProcessingStatus = iaTask.ProcessingStatus,
                    OutcomeStatus = iaTask.OutcomeStatus,
                    InitializeStatus = iaTask.InitializeStatus,
                    RunStatus = iaTask.RunStatus,
                    FinalizeStatus = iaTask.FinalizeStatus,
                    SubTaskCount = iaTask.SubTaskCount,
                    Workspace = iaTask.Workspace
                };
            }
        }
    }
}
