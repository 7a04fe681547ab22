using System;
using System.Text;
using System.Globalization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;

// Message for events to updating Information Audit about a executing task

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Message type named TDM_InformationAuditCreateTaskExecutionRoutedMessage
    /// Release version: 20.1.0.7875
    ///
    /// Adds  new record to TaskExecutionEvent table
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditCreateTaskExecutionRoutedMessage : RoutedMessage
    {
        /// <summary>
        /// Registered wire name; receivers dispatch on it.
        /// </summary>
        public const string Name = "TDM_InformationAuditCreateTaskExecutionRoutedMessage";
        /// <summary>
        /// Shares its routing parameter with the other write messages, so all of them reach the
        /// same handler.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached body, created or parsed on first property access.
        /// </summary>
        private TDM_InformationAuditCreateTaskExecutionRoutedMessageBody _body;

        /// <summary>
        /// Standard constructor
        ///
        /// Constructs a new message from a generic message without the .NET hint available.
        /// </summary>
        /// <param name="message">Generic message object</param>
        public TDM_InformationAuditCreateTaskExecutionRoutedMessage(GenericMessage message) 
            : base(message)
        { }

        /// <summary>
        /// Constructs a message TDM_InformationAuditCreateTaskExecutionRoutedMessage
        /// </summary>
        /// <param name="customHeader">Custom header.</param>
        /// <param name="taskExecution">Entry that is to be added to table</param>
        public TDM_InformationAuditCreateTaskExecutionRoutedMessage(CustomHeader customHeader, IATaskExecution taskExecution)
            : base(Name, DefaultContentType, RoutingParam)
        {
            CustomHeader = customHeader;
            // The task execution object is held by reference, not copied, until serialization.
            TaskExecution = taskExecution;
        }

        /// <summary>
        /// This is custom header.
        /// </summary>
        [JsonIgnore]          
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// Class that represents database entry
        /// </summary>
        [JsonIgnore]          
        public IATaskExecution TaskExecution
        {
            get
            {
                return MessageBody.TaskExecution;
            }
            set
            {
                MessageBody.TaskExecution = value;
            }
        }

        /// <summary>
        /// Internal, deserialized message body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditCreateTaskExecutionRoutedMessageBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // Empty body text gives a default body with null header and null task
                    // execution.
                    _body = string.IsNullOrEmpty(bodyString)
                       ? new TDM_InformationAuditCreateTaskExecutionRoutedMessageBody()
                       : JsonConvert.DeserializeObject<TDM_InformationAuditCreateTaskExecutionRoutedMessageBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Get message body bytes, using JSON format.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body including later property changes.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Translates the data object into LabVIEW format and serializes out the object.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditCreateTaskExecutionRoutedMessageBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditCreateTaskExecutionRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Converts to the LabVIEW form and overwrites the message bytes in place.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Deserializes the LabVIEW data message and converts the object.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditCreateTaskExecutionRoutedMessageBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditCreateTaskExecutionRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // Reverse of ToLv; writes standard JSON back into the same message.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, _converters));
        }

        /// <summary>
        /// This formats the message body contents as a string, suitable for logging
        /// </summary>
        public string GetBodyLogString()
        {
            // The task execution logs through its own ToString.
            return String.Empty 
                + String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                + String.Format(CultureInfo.InvariantCulture, "TaskExecution={0} | ", TaskExecution);
        }

        /// <summary>
        /// Cache for Json Converters
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
