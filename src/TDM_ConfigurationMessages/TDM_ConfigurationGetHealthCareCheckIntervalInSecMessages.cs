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
    /// <para>This is a Request Message Body class for TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest.</para>
    /// <para>This message gets health care check interval in seconds.</para>
    /// </summary>
    public class TDM_ConfigurationGetHealthCareCheckIntervalInSecRequestBody
    {
        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// <para>This is a Request Message object for TDM_ConfigurationGetHealthCareCheckIntervalInSec.</para>
    /// <para>This message gets health care check interval in seconds.</para>
    /// </summary>
    [Message(Name = "TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest")]
    public class TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest : RequestMessage
    {
        #region Public Members

        /// <summary>
        /// The Message Name of TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest.
        /// </summary>
        public const String Name = "TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest";

        /// <summary>
        /// Shares the "TDM_Configuration" routing with the other configuration requests; all of
        /// them reach one handler.
        /// </summary>
        private const String RoutingParam = "TDM_Configuration";
        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest instance based on
        /// an already received TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest generic message.
        /// </summary>
        /// <param name="message">The TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest generic message received.</param>
        public TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs a new TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest instance to be sent.
        /// </summary>
        /// <param name="customHeader">The CustomHeader to provide FailureContext, Duration, and Source for this message.</param>
        public TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest(CustomHeader customHeader)
            : base(Name, ContentType, RoutingParam)
        {
            // Runs after the base constructor, and the setter creates the body lazily through
            // MessageBody.
            CustomHeader = customHeader;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            // The first read deserializes the body, so malformed JSON throws here.
            get
            {
                return MessageBody.CustomHeader;
            }
            // Stored on the cached body that is later serialized.
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        #endregion

        #region Serialization/Deserialization Methods


        /// <summary>
        /// One converter set per type, captured once and used for both directions on the bus side.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// The JsonIgnore members keep wire fields inside the body object only.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationGetHealthCareCheckIntervalInSecRequestBody _body; // Lazily deserialized body data.

        /// <summary>
        /// Single lazy entry point to the body for this request.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationGetHealthCareCheckIntervalInSecRequestBody MessageBody
        {
            get
            {
                // Deserialized at most once; BodyString is read only on the first access.
                if (_body == null)
                {
                    // This is not discarded after deserialization, and this method of caching means
                    // that changes to the original BodyString of a received message will not be reflected.
                    // This is done because re-serialization is a potentially expensive operation, but
                    // other approaches could be used.
                    var bodyString = BodyString;
                    // Missing body text gives a default body whose header is null.
                    _body = String.IsNullOrEmpty(bodyString)
                        ? new TDM_ConfigurationGetHealthCareCheckIntervalInSecRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationGetHealthCareCheckIntervalInSecRequestBody>(bodyString, _converters);
                }

                // The same instance is returned on every access.
                return _body;
            }
        }

        /// <summary>
        /// Called by the Skyline runtime to serialize the message body.
        /// </summary>
        /// <returns>The serialized body in binary form.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Sends the cached body, including any header set after construction.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// A static method that converts a given TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest generic message from the Skyline runtime
        /// to an LV-readable JSON string message.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest generic message.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Assumes UTF-8 bus-form bytes.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // Empty bytes are not replaced by a default body here.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetHealthCareCheckIntervalInSecRequestBody>(bodyString, _converters);
            // Overwrites BodyBytes with the LabVIEW form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// A static method that converts a given LV-readable JSON string message to a TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest generic message
        /// so that it can be used by the Skyline runtime.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationGetHealthCareCheckIntervalInSecRequest generic message received from LV.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Input is the LabVIEW form; the reverse of ToLv.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // Reads with the LabVIEW converter only.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetHealthCareCheckIntervalInSecRequestBody>(bodyString, LabviewJsonConverter.Instance);
            // Overwrites BodyBytes with the bus form.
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
            // InvariantCulture keeps the output stable; a null header prints as empty.
            header += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // Body contents.
            var body = String.Empty;

            // This request carries no body fields, so only the header part is returned.
            return header + body;
        }

    }
    #endregion

    #region Response Message Body
    /// <summary>
    /// <para>This is a Response Message Body class for TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse.</para>
    /// <para>This response message of TDM_ConfigurationGetHealthCareCheckIntervalInSec message.</para>
    /// </summary>
    public class TDM_ConfigurationGetHealthCareCheckIntervalInSecResponseBody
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
    /// <para>This is a Response Message object for TDM_ConfigurationGetHealthCareCheckIntervalInSec.</para>
    /// <para>This response message of TDM_ConfigurationGetHealthCareCheckIntervalInSec message.</para>
    /// </summary>
    [Message(Name = "TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse")]
    public class TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse : ResponseMessage
    {
        #region Public Members

        /// <summary>
        /// The Message Name of TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse.
        /// </summary>
        public const String Name = "TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse";
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse instance based on
        /// an already received TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse generic message.
        /// </summary>
        /// <param name="message">The TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse generic message received.</param>
        public TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse(GenericMessage message)
            : base(message)
        {
        }


        /// <summary>
        /// Constructs a new TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse instance to be sent.
        /// </summary>
        /// <param name="routingSource">An IRoutingSource object containing information about the request
        /// being responded to, from which the reply-to and correlation ID will be gathered to be used as
        /// routing information for this message.</param>
        /// <param name="customHeader">The CustomHeader to provide FailureContext, Duration, and Source for this message.</param>
        /// <param name="healthCareCheckIntervalInSec">Health care check interval in seconds.</param>
        public TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse(IRoutingSource routingSource, CustomHeader customHeader, Int32 healthCareCheckIntervalInSec)
            : base(Name, ContentType, routingSource.ReplyTo)
        {
            // Copies the correlation so the requester can pair this reply with its request.
            CorrelationId = routingSource.CorrelationId;
            
            // The setter goes through MessageBody, creating the body if needed.
            CustomHeader = customHeader;
            // Any Int32 is carried as given; no range check is made here.
            HealthCareCheckIntervalInSec = healthCareCheckIntervalInSec;
        }

        /// <summary>
        /// Constructs a new TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse instance to be sent with an error.
        /// </summary>
        /// <param name="routingSource">An IRoutingSource object containing information about the request
        /// being responded to, from which the reply-to and correlation ID will be gathered to be used as
        /// routing information for this message.</param>
        /// <param name="error">The error</param>
        public TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse(IRoutingSource routingSource, Error error)
            : base(Name, ContentType, routingSource.ReplyTo)
        {
            // The error reply uses the same routing and correlation as the success reply.
            CorrelationId = routingSource.CorrelationId;
            
            // The interval is left unset, so a serialized error body carries 0 and a null header.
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
            // Null for error replies and for a received reply that has no header field.
            get
            {
                return MessageBody.CustomHeader;
            }
            // Written into the cached body that gets serialized.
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
            // Reads 0 when the field is absent or the body is empty, so 0 cannot be told apart
            // from a missing value.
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
        /// Captured once per type and shared by all instances.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Holds the wire fields; the public wrappers are ignored by the serializer.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationGetHealthCareCheckIntervalInSecResponseBody _body; // Lazily deserialized body data.

        /// <summary>
        /// Lazy access point for all fields of this response.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationGetHealthCareCheckIntervalInSecResponseBody MessageBody
        {
            get
            {
                // Built once; later BodyString changes are ignored.
                if (_body == null)
                {
                    // This is not discarded after deserialization, and this method of caching means
                    // that changes to the original BodyString of a received message will not be reflected.
                    // This is done because re-serialization is a potentially expensive operation, but
                    // other approaches could be used.
                    var bodyString = BodyString;
                    // Empty body text gives defaults: a null header and an interval of 0.
                    _body = String.IsNullOrEmpty(bodyString)
                        ? new TDM_ConfigurationGetHealthCareCheckIntervalInSecResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationGetHealthCareCheckIntervalInSecResponseBody>(bodyString, _converters);
                }

                // The same cached instance is returned each time.
                return _body;
            }
        }

        /// <summary>
        /// Called by the Skyline runtime to serialize the message body.
        /// </summary>
        /// <returns>The serialized body in binary form.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so values set through the properties are what go out.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// A static method that converts a given TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse generic message from the Skyline runtime
        /// to an LV-readable JSON string message.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse generic message.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Expects UTF-8 bus-form bytes.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // No fallback for an empty body here.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetHealthCareCheckIntervalInSecResponseBody>(bodyString, _converters);
            // Replaces BodyBytes with the LabVIEW form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// A static method that converts a given LV-readable JSON string message to a TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse generic message
        /// so that it can be used by the Skyline runtime.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationGetHealthCareCheckIntervalInSecResponse generic message received from LV.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Reads the LabVIEW form; the reverse of ToLv.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // The LabVIEW converter is used only for parsing here.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationGetHealthCareCheckIntervalInSecResponseBody>(bodyString, LabviewJsonConverter.Instance);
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
            // An interval of 30 seconds gives "CustomHeader=... | HealthCareCheckIntervalInSec=30
            // | ".
            body += String.Format(CultureInfo.InvariantCulture, "HealthCareCheckIntervalInSec={0} | ", HealthCareCheckIntervalInSec);

            // Header part first, then the body field.
            return header + body;
        }
    }
    #endregion
}
