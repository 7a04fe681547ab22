using System;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    #region Request Message Body
    /// <summary>
    /// <para>This is a Request Message Body class for TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest.</para>
    /// <para>This message sets health care check interval in seconds. (NW Config Persistence updated)</para>
    /// </summary>
    public class TDM_ConfigurationSetHealthCareCheckIntervalInSecRequestBody
    {
        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// <para>Health care check interval in seconds.</para>
        /// </summary>
        public Int32 HealthCareCheckIntervalInSec { get; set; }
    }

    /// <summary>
    /// <para>This is a Request Message object for TDM_ConfigurationSetHealthCareCheckIntervalInSec.</para>
    /// <para>This message sets health care check interval in seconds. (NW Config Persistence updated)</para>
    /// </summary>
    [Message(Name = "TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest")]
    public class TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest : RequestMessage
    {
        #region Public Members

        /// <summary>
        /// The Message Name of TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest.
        /// </summary>
        public const String Name = "TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest";

        /// <summary>
        /// Uses the shared "TDM_Configuration" routing, so this request reaches the same handler as
        /// the other configuration requests.
        /// </summary>
        private const String RoutingParam = "TDM_Configuration";
        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest instance based on
        /// an already received TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest generic message.
        /// </summary>
        /// <param name="message">The TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest generic message received.</param>
        public TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs a new TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest instance to be sent.
        /// </summary>
        /// <param name="customHeader">The CustomHeader to provide FailureContext, Duration, and Source for this message.</param>
        /// <param name="healthCareCheckIntervalInSec">Health care check interval in seconds.</param>
        public TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest(CustomHeader customHeader, Int32 healthCareCheckIntervalInSec)
            : base(Name, ContentType, RoutingParam)
        {
            // Must run after the base constructor, because the setter goes through the lazily
            // created body.
            CustomHeader = customHeader;
            // Zero and negative intervals pass through unchanged; nothing here validates the
            // range.
            HealthCareCheckIntervalInSec = healthCareCheckIntervalInSec;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            // The first read deserializes the body, and malformed JSON throws here.
            get
            {
                return MessageBody.CustomHeader;
            }
            // Written to the cached body that gets sent.
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// <para>Health care check interval in seconds.</para>
        /// </summary>
        [JsonIgnore]
        public Int32 HealthCareCheckIntervalInSec
        {
            // Reads 0 if the field is missing from received JSON.
            get
            {
                return MessageBody.HealthCareCheckIntervalInSec;
            }
            // Stored on the shared cached body.
            set
            {
                MessageBody.HealthCareCheckIntervalInSec = value;
            }
        }
        #endregion

        #region Serialization/Deserialization Methods


        /// <summary>
        /// Fixed at type initialization and shared by all instances.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Only this object's fields go on the wire.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetHealthCareCheckIntervalInSecRequestBody _body; // Lazily deserialized body data.

        /// <summary>
        /// Single lazy access point to the body.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetHealthCareCheckIntervalInSecRequestBody MessageBody
        {
            get
            {
                // Deserialized once; BodyString is read only on the first access.
                if (_body == null)
                {
                    // This is not discarded after deserialization, and this method of caching means
                    // that changes to the original BodyString of a received message will not be reflected.
                    // This is done because re-serialization is a potentially expensive operation, but
                    // other approaches could be used.
                    var bodyString = BodyString;
                    // Empty body text yields defaults: a null header and an interval of 0.
                    _body = String.IsNullOrEmpty(bodyString)
                        ? new TDM_ConfigurationSetHealthCareCheckIntervalInSecRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationSetHealthCareCheckIntervalInSecRequestBody>(bodyString, _converters);
                }

                // The cached instance is shared by all property accessors.
                return _body;
            }
        }

        /// <summary>
        /// Called by the Skyline runtime to serialize the message body.
        /// </summary>
        /// <returns>The serialized body in binary form.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, including any values set after construction.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// A static method that converts a given TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest generic message from the Skyline runtime
        /// to an LV-readable JSON string message.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest generic message.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Assumes UTF-8 bus-form bytes.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // No empty-body fallback, unlike MessageBody.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetHealthCareCheckIntervalInSecRequestBody>(bodyString, _converters);
            // BodyBytes now hold the LabVIEW form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// A static method that converts a given LV-readable JSON string message to a TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest generic message
        /// so that it can be used by the Skyline runtime.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationSetHealthCareCheckIntervalInSecRequest generic message received from LV.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Input is the LabVIEW form; the reverse of ToLv.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // The LabVIEW converter is used only for reading.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetHealthCareCheckIntervalInSecRequestBody>(bodyString, LabviewJsonConverter.Instance);
            // BodyBytes now hold the bus form again.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion

        /// <summary>
        /// Returns log message contents built from the message body.
        /// </summary>
        /// <returns>log message</returns>
        public String GetBodyLogString()
        {
            // Header contents.
            var header = String.Empty;
            // Invariant formatting keeps the log text stable; a null header prints as empty.
            header += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // Body contents.
            var body = String.Empty;
            // An interval of 60 seconds appends "HealthCareCheckIntervalInSec=60 | ".
            body += String.Format(CultureInfo.InvariantCulture, "HealthCareCheckIntervalInSec={0} | ", HealthCareCheckIntervalInSec);

            // Header part first, then the body field.
            return header + body;
        }

    }
    #endregion

    #region Response Message Body
    /// <summary>
    /// <para>This is a Response Message Body class for TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse.</para>
    /// <para>This response message of TDM_ConfigurationSetHealthCareCheckIntervalInSec message.</para>
    /// </summary>
    public class TDM_ConfigurationSetHealthCareCheckIntervalInSecResponseBody
    {
        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// <para>This is a Response Message object for TDM_ConfigurationSetHealthCareCheckIntervalInSec.</para>
    /// <para>This response message of TDM_ConfigurationSetHealthCareCheckIntervalInSec message.</para>
    /// </summary>
    [Message(Name = "TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse")]
    public class TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse : ResponseMessage
    {
        #region Public Members

        /// <summary>
        /// The Message Name of TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse.
        /// </summary>
        public const String Name = "TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse";
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse instance based on
        /// an already received TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse generic message.
        /// </summary>
        /// <param name="message">The TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse generic message received.</param>
        public TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse(GenericMessage message)
            : base(message)
        {
        }


        /// <summary>
        /// Constructs a new TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse instance to be sent.
        /// </summary>
        /// <param name="routingSource">An IRoutingSource object containing information about the request
        /// being responded to, from which the reply-to and correlation ID will be gathered to be used as
        /// routing information for this message.</param>
        /// <param name="customHeader">The CustomHeader to provide FailureContext, Duration, and Source for this message.</param>
        public TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse(IRoutingSource routingSource, CustomHeader customHeader)
            : base(Name, ContentType, routingSource.ReplyTo)
        {
            // Copies the correlation so the reply matches its request; a null routingSource has
            // already thrown in the base call.
            CorrelationId = routingSource.CorrelationId;
            
            // Creates the body lazily through the setter.
            CustomHeader = customHeader;
        }

        /// <summary>
        /// Constructs a new TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse instance to be sent with an error.
        /// </summary>
        /// <param name="routingSource">An IRoutingSource object containing information about the request
        /// being responded to, from which the reply-to and correlation ID will be gathered to be used as
        /// routing information for this message.</param>
        /// <param name="error">The error</param>
        public TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse(IRoutingSource routingSource, Error error)
            : base(Name, ContentType, routingSource.ReplyTo)
        {
            // The error reply is routed exactly like the success reply.
            CorrelationId = routingSource.CorrelationId;
            
            // The body is untouched; serializing later produces a body with a null header.
            Error = error;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            // Null for error replies.
            get
            {
                return MessageBody.CustomHeader;
            }
            // Stored on the cached body.
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        #endregion

        #region Serialization/Deserialization Methods


        /// <summary>
        /// Captured once per type.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Holds the wire fields; the public wrapper is ignored by the serializer.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetHealthCareCheckIntervalInSecResponseBody _body; // Lazily deserialized body data.

        /// <summary>
        /// Lazy access point for the body.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetHealthCareCheckIntervalInSecResponseBody MessageBody
        {
            get
            {
                // Built once; later BodyString changes are not seen.
                if (_body == null)
                {
                    // This is not discarded after deserialization, and this method of caching means
                    // that changes to the original BodyString of a received message will not be reflected.
                    // This is done because re-serialization is a potentially expensive operation, but
                    // other approaches could be used.
                    var bodyString = BodyString;
                    // Empty body text gives a body with a null header.
                    _body = String.IsNullOrEmpty(bodyString)
                        ? new TDM_ConfigurationSetHealthCareCheckIntervalInSecResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationSetHealthCareCheckIntervalInSecResponseBody>(bodyString, _converters);
                }

                // The same instance is returned each time.
                return _body;
            }
        }

        /// <summary>
        /// Called by the Skyline runtime to serialize the message body.
        /// </summary>
        /// <returns>The serialized body in binary form.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Always emits a body, even for an error reply.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// A static method that converts a given TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse generic message from the Skyline runtime
        /// to an LV-readable JSON string message.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse generic message.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Expects UTF-8 bus-form bytes.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // No fallback for empty bytes here.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetHealthCareCheckIntervalInSecResponseBody>(bodyString, _converters);
            // Overwrites BodyBytes with the LabVIEW form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// A static method that converts a given LV-readable JSON string message to a TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse generic message
        /// so that it can be used by the Skyline runtime.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationSetHealthCareCheckIntervalInSecResponse generic message received from LV.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Reads the LabVIEW form; the reverse of ToLv.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // Parsed with the LabVIEW converter only.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetHealthCareCheckIntervalInSecResponseBody>(bodyString, LabviewJsonConverter.Instance);
            // Writes the bus form back over BodyBytes.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion
        /// <summary>
        /// Returns log message contents built from the message body.
        /// </summary>
        /// <returns>log message</returns>
        public String GetBodyLogString()
        {
            // Header contents.
            var header = String.Empty;
            // Invariant formatting; a null header prints as empty.
            header += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // Body contents.
            var body = String.Empty;

            // No body fields, so only the header part is returned.
            return header + body;
        }
    }
    #endregion
}
