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
    /// Message type named TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse
    /// Release version: 20.1.0.7875
    ///
    /// Response message sent in reply to a TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest.
    /// If the error property is set, the request failed.
    /// Responds to the correlation ID in the request.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse : ResponseMessage
    {
        /// <summary>
        /// The name is what the Message attribute registers this type under, so renaming the
        /// constant changes the wire type and stops existing receivers from matching it.
        /// </summary>
        public const string Name = "TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse";

        /// <summary>
        /// Null until MessageBody is first read; after that all property reads and writes go
        /// through this one cached object.
        /// </summary>
        private TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody _body;

        /// <summary>
        /// Standard constructor
        ///
        /// Constructs a new message from a generic message without the .NET hint available.
        /// </summary>
        /// <param name="message">Generic message object</param>
        public TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse(GenericMessage message) 
            : base(message)
        { }

        /// <summary>
        /// Constructs a message sent in response to TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest
        /// </summary>
        /// <param name="routingSource">The request this is responding to</param>
        /// <param name="count">Count</param>
        public TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse(IRoutingSource routingSource, long count)
        : base(Name, DefaultContentType, routingSource.ReplyTo)
        {
            // Copying the request's correlation ID is what lets the requester match this reply to
            // its request; the reply queue is taken from the same routing source.
            CorrelationId = routingSource.CorrelationId;
            // Setting Count builds an empty body first, so a response made here never parses a
            // body string.
            Count = count;
        }

        /// <summary>
        /// Constructs an error sent in response to TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusRequest
        /// </summary>
        /// <param name="routingSource">The request this is responding to</param>
        /// <param name="error">Error</param>
        public TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponse(IRoutingSource routingSource, Error error)
            : base(Name, DefaultContentType, routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // Only the error is set, so the body keeps its default and Count reads as zero;
            // receivers should check Error before trusting Count.
            Error = error;
        }

        /// <summary>
        /// Number of task executions in the given processing state.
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
        private TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody MessageBody
        {
            get
            {
                // The body is parsed once, on first use; later changes to BodyString are not seen
                // once this field is set.
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // An empty or null body gives a fresh default object, so Count reads as zero
                    // instead of throwing; a non-empty but malformed body throws from the JSON
                    // parser.
                    _body = string.IsNullOrEmpty(bodyString)
                       ? new TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody()
                       : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Get message body bytes, using JSON format.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so values set through properties are what go on the
            // wire, not the original bytes.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Translates the data object into LabVIEW format and serializes out the object.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Parses with the default converters first, then writes with the LabVIEW converter;
            // FromLv does the reverse, so the two should stay mirror images.
            TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Overwrites the generic message's bytes in place; the caller's message is changed,
            // nothing is returned.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Deserializes the LabVIEW data message and converts the object.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByProcessingStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, _converters));
        }

        /// <summary>
        /// This formats the message body contents as a string, suitable for logging
        /// </summary>
        public string GetBodyLogString()
        {
            // Invariant culture keeps the number format the same on every machine, so logs do not
            // vary with locale.
            return String.Empty 
                + String.Format(CultureInfo.InvariantCulture, "Count={0} | ", Count);
        }
        
        /// <summary>
        /// Cache for Json Converters
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
