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
    #region Request Message
    /// <summary>
    /// <para>This is a Request Message object for TDM_ConfigurationSetNumberOfNodeworker.</para>
    /// <para>This message sets the number of nodeworker. (NW Config Persistence updated)</para>
    /// </summary>
    [Message(Name = "TDM_ConfigurationSetNumberOfNodeworkerRequest")]
    public class TDM_ConfigurationSetNumberOfNodeworkerRequest : RequestMessage
    {
        #region Public Members

        /// <summary>
        /// The Message Name of TDM_ConfigurationSetNumberOfNodeworkerRequest.
        /// </summary>
        public const String Name = "TDM_ConfigurationSetNumberOfNodeworkerRequest";

        /// <summary>
        /// Every configuration request uses this routing value, so all of them reach the same
        /// handler; changing it here alone sends this request somewhere else.
        /// </summary>
        private const String RoutingParam = "TDM_Configuration";
        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a TDM_ConfigurationSetNumberOfNodeworkerRequest instance based on
        /// an already received TDM_ConfigurationSetNumberOfNodeworkerRequest generic message.
        /// </summary>
        /// <param name="message">The TDM_ConfigurationSetNumberOfNodeworkerRequest generic message received.</param>
        public TDM_ConfigurationSetNumberOfNodeworkerRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs a new TDM_ConfigurationSetNumberOfNodeworkerRequest instance to be sent.
        /// </summary>
        /// <param name="customHeader">The CustomHeader to provide FailureContext, Duration, and Source for this message.</param>
        /// <param name="numberOfNodeworker">The number of nodeworker.</param>
        public TDM_ConfigurationSetNumberOfNodeworkerRequest(CustomHeader customHeader, Int32 numberOfNodeworker)
            : base(Name, ContentType, RoutingParam)
        {
            // The base constructor must run first: these setters write through MessageBody, which
            // creates an empty body when there is no body text yet.
            CustomHeader = customHeader;
            // Any Int32 is accepted here, including zero and negative values; no range is enforced
            // on the sending side.
            NumberOfNodeworker = numberOfNodeworker;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            // Reading this forces the body to be deserialized, so a malformed received body throws
            // here and not at construction.
            get
            {
                return MessageBody.CustomHeader;
            }
            // Writes go to the cached body object, and GetMessageBodyAsBytes serializes that
            // object, so the change is what gets sent.
            set
            {
                MessageBody.CustomHeader = value;
            }
        }

        /// <summary>
        /// <para>The number of nodeworker.</para>
        /// </summary>
        [JsonIgnore]
        public Int32 NumberOfNodeworker
        {
            // If the received JSON has no NumberOfNodeworker field, the value read here is 0, not
            // an error.
            get
            {
                return MessageBody.NumberOfNodeworker;
            }
            set
            {
                MessageBody.NumberOfNodeworker = value;
            }
        }
        #endregion

        #region Serialization/Deserialization Methods


        /// <summary>
        /// Taken once when the type is initialized and shared by all instances; the same converters
        /// are used by MessageBody, GetMessageBodyAsBytes, ToLv and FromLv.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// The wrapper properties are marked JsonIgnore so that only this body object carries the
        /// fields on the wire.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetNumberOfNodeworkerRequestBody _body; // Lazily deserialized body data.

        /// <summary>
        /// Every public property goes through this member, so the body is built at most once per
        /// instance.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetNumberOfNodeworkerRequestBody MessageBody
        {
            get
            {
                // Once _body is set it is never rebuilt, so BodyString is read only on the first
                // access.
                if (_body == null)
                {
                    // This is not discarded after deserialization, and this method of caching means
                    // that changes to the original BodyString of a received message will not be reflected.
                    // This is done because re-serialization is a potentially expensive operation, but
                    // other approaches could be used.
                    var bodyString = BodyString;
                    // A null or empty body gives a default object, so a message received with no
                    // body reads CustomHeader as null and numbers as 0.
                    _body = String.IsNullOrEmpty(bodyString)
                        ? new TDM_ConfigurationSetNumberOfNodeworkerRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationSetNumberOfNodeworkerRequestBody>(bodyString, _converters);
                }

                // The same instance is returned every time, so property setters and serialization
                // act on shared state.
                return _body;
            }
        }

        /// <summary>
        /// Called by the Skyline runtime to serialize the message body.
        /// </summary>
        /// <returns>The serialized body in binary form.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, not the original BodyString, so a received message that
            // is re-sent carries any values changed through the setters.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// A static method that converts a given TDM_ConfigurationSetNumberOfNodeworkerRequest generic message from the Skyline runtime
        /// to an LV-readable JSON string message.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationSetNumberOfNodeworkerRequest generic message.</param>
        public static void ToLv(GenericMessage generic)
        {
            // The bytes are assumed to be UTF-8, matching what GetMessageBodyAsBytes produces.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // Unlike MessageBody, there is no fallback here for an empty body, so empty bytes go
            // straight to the deserializer.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetNumberOfNodeworkerRequestBody>(bodyString, _converters);
            // The message's body bytes are replaced in place; afterwards they hold the LabVIEW
            // form, not the bus form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// A static method that converts a given LV-readable JSON string message to a TDM_ConfigurationSetNumberOfNodeworkerRequest generic message
        /// so that it can be used by the Skyline runtime.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationSetNumberOfNodeworkerRequest generic message received from LV.</param>
        public static void FromLv(GenericMessage generic)
        {
            // The input here is the LabVIEW form, so the converters run in the reverse order from
            // ToLv.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetNumberOfNodeworkerRequestBody>(bodyString, LabviewJsonConverter.Instance);
            // The result replaces BodyBytes in place, so calling this twice on the same message
            // reads the bus form as if it were the LabVIEW form.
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
            // InvariantCulture keeps the log text the same on every machine. CustomHeader is
            // printed through its own string form, and a null header gives "CustomHeader= | ".
            header += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // Body contents.
            var body = String.Empty;
            // Each field ends with " | ". With a count of 4 the whole result reads
            // "CustomHeader=... | NumberOfNodeworker=4 | ".
            body += String.Format(CultureInfo.InvariantCulture, "NumberOfNodeworker={0} | ", NumberOfNodeworker);

            // The header part always comes first, so log parsers can depend on that order.
            return header + body;
        }

    }
    #endregion

    #region Response Message Body
    /// <summary>
    /// <para>This is a Response Message Body class for TDM_ConfigurationSetNumberOfNodeworkerResponse.</para>
    /// <para>This response message of TDM_ConfigurationSetNumberOfNodeworker message.</para>
    /// </summary>
    public class TDM_ConfigurationSetNumberOfNodeworkerResponseBody
    {
        /// <summary>
        /// <para>The CustomHeader to provide FailureContext, Duration, and Source for this message.</para>
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// <para>This is a Response Message object for TDM_ConfigurationSetNumberOfNodeworker.</para>
    /// <para>This response message of TDM_ConfigurationSetNumberOfNodeworker message.</para>
    /// </summary>
    [Message(Name = "TDM_ConfigurationSetNumberOfNodeworkerResponse")]
    public class TDM_ConfigurationSetNumberOfNodeworkerResponse : ResponseMessage
    {
        #region Public Members

        /// <summary>
        /// The Message Name of TDM_ConfigurationSetNumberOfNodeworkerResponse.
        /// </summary>
        public const String Name = "TDM_ConfigurationSetNumberOfNodeworkerResponse";
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a TDM_ConfigurationSetNumberOfNodeworkerResponse instance based on
        /// an already received TDM_ConfigurationSetNumberOfNodeworkerResponse generic message.
        /// </summary>
        /// <param name="message">The TDM_ConfigurationSetNumberOfNodeworkerResponse generic message received.</param>
        public TDM_ConfigurationSetNumberOfNodeworkerResponse(GenericMessage message)
            : base(message)
        {
        }


        /// <summary>
        /// Constructs a new TDM_ConfigurationSetNumberOfNodeworkerResponse instance to be sent.
        /// </summary>
        /// <param name="routingSource">An IRoutingSource object containing information about the request
        /// being responded to, from which the reply-to and correlation ID will be gathered to be used as
        /// routing information for this message.</param>
        /// <param name="customHeader">The CustomHeader to provide FailureContext, Duration, and Source for this message.</param>
        public TDM_ConfigurationSetNumberOfNodeworkerResponse(IRoutingSource routingSource, CustomHeader customHeader)
            : base(Name, ContentType, routingSource.ReplyTo)
        {
            // The correlation ID is copied from the request so the requester can match this reply
            // to it. A null routingSource has already thrown in the base call above.
            CorrelationId = routingSource.CorrelationId;
            
            // Sets the header through MessageBody, which creates a fresh body if there is no body
            // text.
            CustomHeader = customHeader;
        }

        /// <summary>
        /// Constructs a new TDM_ConfigurationSetNumberOfNodeworkerResponse instance to be sent with an error.
        /// </summary>
        /// <param name="routingSource">An IRoutingSource object containing information about the request
        /// being responded to, from which the reply-to and correlation ID will be gathered to be used as
        /// routing information for this message.</param>
        /// <param name="error">The error</param>
        public TDM_ConfigurationSetNumberOfNodeworkerResponse(IRoutingSource routingSource, Error error)
            : base(Name, ContentType, routingSource.ReplyTo)
        {
            // The error reply keeps the same reply-to and correlation as the success reply, so the
            // requester receives it on the same path.
            CorrelationId = routingSource.CorrelationId;
            
            // The body is not touched here. If the body is serialized later, it is created empty
            // and CustomHeader goes out as null.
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
            // On an error reply this returns null, because nothing sets the header.
            get
            {
                return MessageBody.CustomHeader;
            }
            // Writes into the cached body that GetMessageBodyAsBytes sends.
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        #endregion

        #region Serialization/Deserialization Methods


        /// <summary>
        /// Shared by all instances and fixed when the type is initialized.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Only the body object is serialized; the wrapper property is ignored.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetNumberOfNodeworkerResponseBody _body; // Lazily deserialized body data.

        /// <summary>
        /// Lazy access point for all body fields of this response.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetNumberOfNodeworkerResponseBody MessageBody
        {
            get
            {
                // Built once; later changes to BodyString are not seen.
                if (_body == null)
                {
                    // This is not discarded after deserialization, and this method of caching means
                    // that changes to the original BodyString of a received message will not be reflected.
                    // This is done because re-serialization is a potentially expensive operation, but
                    // other approaches could be used.
                    var bodyString = BodyString;
                    // Empty body text yields a default body with a null CustomHeader.
                    _body = String.IsNullOrEmpty(bodyString)
                        ? new TDM_ConfigurationSetNumberOfNodeworkerResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationSetNumberOfNodeworkerResponseBody>(bodyString, _converters);
                }

                // Returns the cached instance that every property shares.
                return _body;
            }
        }

        /// <summary>
        /// Called by the Skyline runtime to serialize the message body.
        /// </summary>
        /// <returns>The serialized body in binary form.</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Always produces a body. For an error reply it is a body whose CustomHeader is null.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// A static method that converts a given TDM_ConfigurationSetNumberOfNodeworkerResponse generic message from the Skyline runtime
        /// to an LV-readable JSON string message.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationSetNumberOfNodeworkerResponse generic message.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Expects UTF-8 body bytes in bus form.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // There is no empty-body fallback here, unlike MessageBody.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetNumberOfNodeworkerResponseBody>(bodyString, _converters);
            // Replaces BodyBytes in place with the LabVIEW form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// A static method that converts a given LV-readable JSON string message to a TDM_ConfigurationSetNumberOfNodeworkerResponse generic message
        /// so that it can be used by the Skyline runtime.
        /// </summary>
        /// <param name="generic">The TDM_ConfigurationSetNumberOfNodeworkerResponse generic message received from LV.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Reads the LabVIEW form; the reverse of ToLv.
            var bodyString = Encoding.UTF8.GetString(generic.BodyBytes);
            // The LabVIEW converter is used only for reading here.
            var body = JsonConvert.DeserializeObject<TDM_ConfigurationSetNumberOfNodeworkerResponseBody>(bodyString, LabviewJsonConverter.Instance);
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
            // Uses InvariantCulture for stable log text; a null header prints as empty.
            header += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // Body contents.
            var body = String.Empty;

            // This response has no body fields, so the result is only the header part.
            return header + body;
        }
    }
    #endregion
}
