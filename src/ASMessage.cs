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
        public class ASMessage
        {
            /// <summary>
            /// Newtonsoft.Json builds the object here and then sets the properties. A SubTaskName
            /// missing from the JSON stays null rather than empty, and a missing TimeStamp stays
            /// DateTime.MinValue. A missing Message leaves the nested ASMessageInfo null, so check
            /// Message before reading Message.Info.
            /// </summary>
            [JsonConstructor]
            public ASMessage()
            {
            }
            /// <summary>
            /// The name of the SubTask where the message originates. If the source of the message
            /// is TDM iteself the string will be empty.
            /// </summary>
            public string SubTaskName { get; set; }
            /// <summary>
            /// The Guid of the SubTask where the message originates. If the source of the message
            /// is TDM iteself the Guid will be blank.
            /// </summary>
            public GuidString SubTaskId { get; set; }
            /// <summary>
            /// The type of the message.
            /// </summary>
            public IAMessageType MessageType { get; set; }
            /// <summary>
            /// The timestamp of when the message was sent.
            /// </summary>
            public DateTime TimeStamp { get; set; }
            /// <summary>
            /// The message the ASMessage is carrying.
            /// </summary>
            public ASMessageInfo Message { get; set; }
        }
    }
}
