using System;
using System.Text;
using System.Globalization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus.Interfaces;

// Messages for reading Information Audit data about executed tasks

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    /// <summary>
    /// Message type named TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse
    /// Release version: 20.1.0.7875
    ///
    /// Response message sent in reply to a TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest.
    /// If the error property is set, the request failed.
    /// Responds to the correlation ID in the request.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse : ResponseMessage
    {
        /// <summary>
        /// Registered wire name for this reply; must match what requesters expect.
        /// </summary>
        public const string Name = "TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse";

        /// <summary>
        /// Cached body, created on first access and shared by Count and serialization.
        /// </summary>
        private TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody _body;

        /// <summary>
        /// Standard constructor
        ///
        /// Constructs a new message from a generic message without the .NET hint available.
        /// </summary>
        /// <param name="message">Generic message object</param>
        public TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse(GenericMessage message) 
            : base(message)
        { }

        /// <summary>
        /// Constructs a message sent in response to TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest
        /// </summary>
        /// <param name="routingSource">The request this is responding to</param>
        /// <param name="count">Count</param>
        public TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse(IRoutingSource routingSource, long count)
        : base(Name, DefaultContentType, routingSource.ReplyTo)
        {
            // The reply goes to the request's ReplyTo address and carries its correlation ID so
            // the caller can match it.
            CorrelationId = routingSource.CorrelationId;
            // Writing Count creates an empty body first, so no parsing happens for locally built
            // replies.
            Count = count;
        }

        /// <summary>
        /// Constructs an error sent in response to TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest
        /// </summary>
        /// <param name="routingSource">The request this is responding to</param>
        /// <param name="error">Error</param>
        public TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponse(IRoutingSource routingSource, Error error)
            : base(Name, DefaultContentType, routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // An error reply leaves the body at its default, so Count reads zero; check Error
            // first.
            Error = error;
        }

        /// <summary>
        /// Number of task executions with the given outcome statuses.
        /// </summary>
        [JsonIgnore]          
        public long Count
        {
            get
            {
                return MessageBody.Count;
            }
            set
            {
                MessageBody.Count = value;
            }
        }

        /// <summary>
        /// Internal, deserialized message body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // Empty body text yields a default body with Count zero; invalid JSON throws.
                    _body = string.IsNullOrEmpty(bodyString)
                       ? new TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody()
                       : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Get message body bytes, using JSON format.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body so values set through Count are sent.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Translates the data object into LabVIEW format and serializes out the object.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Standard JSON in, LabVIEW JSON out; FromLv must stay its exact reverse.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Deserializes the LabVIEW data message and converts the object.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, _converters));
        }

        /// <summary>
        /// This formats the message body contents as a string, suitable for logging
        /// </summary>
        public string GetBodyLogString()
        {
            // Invariant culture keeps the count's format stable in logs.
            return String.Empty 
                + String.Format(CultureInfo.InvariantCulture, "Count={0} | ", Count);
        }
        
        /// <summary>
        /// Cache for Json Converters
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
