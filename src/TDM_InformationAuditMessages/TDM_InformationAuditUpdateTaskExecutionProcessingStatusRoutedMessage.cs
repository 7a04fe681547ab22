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
    /// Message type named TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage
    /// Release version: 20.1.0.7875
    ///
    /// Updates the only LAST entry in TaskExecutionEvent table. Only the the ProcessingStatus property is updated.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage : RoutedMessage
    {
        /// <summary>
        /// Registered wire name; receivers dispatch on it.
        /// </summary>
        public const string Name = "TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage";
        /// <summary>
        /// Same routing parameter as the other write messages.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached body, created or parsed on first property access.
        /// </summary>
        private TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody _body;

        /// <summary>
        /// Standard constructor
        ///
        /// Constructs a new message from a generic message without the .NET hint available.
        /// </summary>
        /// <param name="message">Generic message object</param>
        public TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage(GenericMessage message) 
            : base(message)
        { }

        /// <summary>
        /// Constructs a message TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage
        /// </summary>
        /// <param name="customHeader">Custom header.</param>
        /// <param name="correlationGuid">Shared task execution Correlation GUID used for the  StartTaskExecution and complete/terminateTaskExecution VI</param>
        /// <param name="newStatus">New processing status of a row.</param>
        public TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessage(CustomHeader customHeader, GuidString correlationGuid, IAProcessingStatus newStatus)
            : base(Name, DefaultContentType, RoutingParam)
        {
            CustomHeader = customHeader;
            // The correlation GUID selects which task execution row gets the new status.
            CorrelationGuid = correlationGuid;
            // Only the processing status is carried; other columns of the row are not part of this
            // message.
            NewStatus = newStatus;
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
        /// ProcessingStatus is a database table column.
        /// The messages refers to which row to update.
        /// </summary>
        [JsonIgnore]          
        public GuidString CorrelationGuid
        {
            get
            {
                return MessageBody.CorrelationGuid;
            }
            set
            {
                MessageBody.CorrelationGuid = value;
            }
        }

        /// <summary>
        /// ProcessingStatus is a database table column.
        /// This message tells the module what to change the value to
        /// </summary>
        [JsonIgnore]          
        public IAProcessingStatus NewStatus
        {
            get
            {
                return MessageBody.NewStatus;
            }
            set
            {
                MessageBody.NewStatus = value;
            }
        }

        /// <summary>
        /// Internal, deserialized message body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // Empty body text gives a default body: null GUID and the enum's zero value as
                    // status.
                    _body = string.IsNullOrEmpty(bodyString)
                       ? new TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody()
                       : JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody>(bodyString, _converters);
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
            TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Converts to the LabVIEW form and overwrites the message bytes in place.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Deserializes the LabVIEW data message and converts the object.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionProcessingStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // Reverse of ToLv.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, _converters));
        }

        /// <summary>
        /// This formats the message body contents as a string, suitable for logging
        /// </summary>
        public string GetBodyLogString()
        {
            // Invariant culture keeps the log format stable.
            return String.Empty 
                + String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                + String.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid)
                + String.Format(CultureInfo.InvariantCulture, "NewStatus={0} | ", NewStatus);
        }

        /// <summary>
        /// Cache for Json Converters
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
