using System;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.Utils;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace MessageObjects
    {
        /// <summary>
        /// Class representing the message to be sent from the Interactive Analysis to other clients.
        /// </summary>
        public class IAMessage
        {
            /// <summary>
            /// Nothing here requires BatchCorrelationGuid or JobCorrelationGuid, and both keep
            /// their defaults when omitted. The property is named Timestamp here but TimeStamp in
            /// ASMessage. Newtonsoft.Json matches names case-insensitively when reading by default,
            /// but with default naming it writes the key in each property's own casing.
            /// </summary>
            [JsonConstructor]
            public IAMessage()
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
            /// Property to retrieve the Sender.
            /// </summary>
            public IASender Sender { get; set; }
            /// <summary>
            /// The timestamp of when the message was sent.
            /// </summary>
            public DateTime Timestamp { get; set; }
            /// <summary>
            /// The type of the message.
            /// </summary>
            public IAMessageType MessageType { get; set; }
            /// <summary>
            /// The message text.
            /// </summary>
            public string MessageText { get; set; }
        }
    }
}
