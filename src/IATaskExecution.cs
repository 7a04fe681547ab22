using System;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the task execution info to be sent from the
        /// Interactive Analysis Task Graph to other clients.
        /// </summary>
        public class IATaskExecution
        {
            /// <summary>
            /// Newtonsoft.Json calls this parameterless constructor when deserializing and then
            /// fills each property through its setter. Any field missing from the JSON keeps its
            /// default: null for the strings, zero for SubTaskCount and FinishedBatchCount, false
            /// for the three scope flags, and DateTime.MinValue for the timestamps.
            /// ASTaskExecution.NewFromIATaskExecution copies most of these fields but never carries
            /// over TaskJson, LoggedinUserSid, ExecutingUserSid or FinishedBatchCount. A field
            /// added here that must reach the Analysis Server side needs that method extended too.
            /// None of these properties has a JsonProperty attribute, so with default naming,
            /// renaming one also renames its JSON key and breaks clients that still send the old
            /// name.
            /// </summary>
            [JsonConstructor]
            public IATaskExecution()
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
            /// The JSON encoding of the analysistask.
            /// </summary>
            public string TaskJson { get; set; }
            /// <summary>
            /// The timestamp from when the interactive analysis analysis task was queued for execution.
            /// </summary>
            public DateTime QueueTimestamp { get; set; }
            /// <summary>
            /// The timestamp from when the interactive analysis analysis task started execution.
            /// </summary>
            public DateTime StartTimestamp { get; set; }
            /// <summary>
            /// The timestamp of when the interactive analysis analysis task finished execution.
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
            /// The Windows Security Identifier (SID) of the user who logged into application.
            /// </summary>
            public string LoggedinUserSid { get; set; }
            /// <summary>
            /// The Windows Security Identifier (SID) of the user from who the analysis task is 
            /// executed by using the 'execute as logged-in user' option.
            /// </summary>
            public string ExecutingUserSid { get; set; }
            /// <summary>
            /// The number of batches completed by the TDM server for this Task execution.
            /// </summary>
            public int FinishedBatchCount { get; set; }
            /// <summary>
            /// The path of the Distributed File System to be used on the TDM Server side during execution.
            /// 
            /// </summary>
            public string Workspace { get; set; }
        }
    }
}
