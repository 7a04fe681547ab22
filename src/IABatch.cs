using System;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the batch info to be sent from the Interactive Analysis
        /// to other clients.
        /// </summary>
        public class IABatch
        {
            /// <summary>
            /// Deserialization uses this constructor and then the setters, so fields missing from
            /// the JSON keep their defaults. Strings stay null, the three timestamps stay
            /// DateTime.MinValue, and both status enums take their zero value. Nothing here orders
            /// QueueTimestamp, StartTimestamp and FinishTimestamp, so a batch that has not started
            /// or finished reads DateTime.MinValue unless the sender sets it. BatchCorrelationGuid,
            /// not VersionedBatchGuid, is the field that IAJob, IAMessage and IAProcessedData also
            /// carry under the same name.
            /// </summary>
            [JsonConstructor]
            public IABatch()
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
            /// The version Guid for the batch.
            /// </summary>
            public GuidString VersionedBatchGuid { get; set; }
            /// <summary>
            /// The timestamp of when this batch was queued.
            /// </summary>
            public DateTime QueueTimestamp { get; set; }
            /// <summary>
            /// The timestamp of when this batch started processing.
            /// </summary>
            public DateTime StartTimestamp { get; set; }
            /// <summary>
            /// The timestamp of when this batch finished processing.
            /// </summary>
            public DateTime FinishTimestamp { get; set; }
            /// <summary>
            /// The json encoding of thie batch.
            /// </summary>
            public string BatchJson { get; set; }
            /// <summary>
            /// Property to retrieve the Sender.
            /// </summary>
            public IASender Sender { get; set; }
            /// <summary>
            /// The processing status of the batch.
            /// </summary>
            public IAProcessingStatus ProcessingStatus { get; set; }
            /// <summary>
            /// The outcome status of the batch.
            /// </summary>
            public IAOutcomeStatus OutcomeStatus { get; set; }
        }
    }
}
