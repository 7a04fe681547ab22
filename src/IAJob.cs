using System;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the job info to be sent from the Interactive Analysis to other clients.
        /// </summary>
        public class IAJob
        {
            /// <summary>
            /// A job is located by four correlation Guids (environment, task execution, batch and
            /// its own JobCorrelationGuid) plus VersionedJobGuid. Nothing here derives one from
            /// another, so the sender must set each. Unlike IABatch, a job has no QueueTimestamp.
            /// StartTimestamp and FinishTimestamp stay DateTime.MinValue when omitted, and the
            /// status enums take their zero value.
            /// </summary>
            [JsonConstructor]
            public IAJob()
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
            /// The Guid for the batch correlation.
            /// </summary>
            public GuidString BatchCorrelationGuid { get; set; }
            /// <summary>
            /// The Guid for the job correlation.
            /// </summary>
            public GuidString JobCorrelationGuid { get; set; }
            /// <summary>
            /// The version Guid for the job.
            /// </summary>
            public GuidString VersionedJobGuid { get; set; }
            /// <summary>
            /// The timestamp of when the job was started.
            /// </summary>
            public DateTime StartTimestamp { get; set; }
            /// <summary>
            /// The timestamp of when the job finished.
            /// </summary>
            public DateTime FinishTimestamp { get; set; }
            /// <summary>
            /// The json encoding of the job.
            /// </summary>
            public string JobJson { get; set; }
            /// <summary>
            /// The processing status of the batch.
            /// </summary>
            public IAProcessingStatus ProcessingStatus { get; set; }
            /// <summary>
            /// The outcome status of the batch.
            /// </summary>
            public IAOutcomeStatus OutcomeStatus { get; set; }
            /// <summary>
            /// Property to retrieve the Sender.
            /// </summary>
            public IASender Sender { get; set; }
        }
    }
}
