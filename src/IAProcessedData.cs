using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the processed data to be sent from the Interactive Analysis
        /// to other clients.
        /// </summary>
        public class IAProcessedData
        {
            /// <summary>
            /// Deserialization uses this constructor. ProcessedDataId is read and written under the
            /// key "ProcessedDataID" because of its attribute. Renaming the property is therefore
            /// harmless, but changing the attribute text breaks existing senders. A missing id
            /// deserializes as 0.
            /// </summary>
            [JsonConstructor]
            public IAProcessedData()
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
            /// The processed data version id.
            /// </summary>
            [JsonProperty("ProcessedDataID")]
            public long ProcessedDataId { get; set; }
            /// <summary>
            /// The json encoding of the processed data object.
            /// </summary>
            public string ProcessedDataJson { get; set; }
        }
    }
}
