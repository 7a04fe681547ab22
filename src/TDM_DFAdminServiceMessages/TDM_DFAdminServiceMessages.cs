namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// Response for <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestMessage"/> message.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse : ResponseMessage
    {
        /// <summary>
        /// Message name.
        /// </summary>
        public const string Name = "TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse";
        private TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody _body;
        /// <summary>
        /// The converter array is shared by every instance. It is used for normal JSON
        /// serialization, while the LabVIEW conversions use their own converter.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Constructor needed for message generation
        /// </summary>
        /// <param name="message">message</param>
        public TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for a Response to Service
        /// </summary>
        /// <param name="routingSource">original RequestMessage to be replied to</param>
        /// <param name="customHeader">Header with version and user initiated flag.</param>
        /// <param name="errorText">The error in human-readable text</param>
        public TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse(IRoutingSource routingSource, CustomHeader customHeader, string errorText)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying the request's correlation ID is what lets the requester match this reply. It
            // must be set on every response, including error responses.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            ErrorText = errorText;
        }

        /// <summary>
        /// Constructor for an Error Response to Service
        /// </summary>
        /// <param name="routingSource">original RequestMessage to be replied to</param>
        /// <param name="error">error</param>
        public TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Only Error is set in this constructor; CustomHeader and ErrorText stay null.
            // Serializing this message still writes a body containing those null fields.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            // This triggers lazy parsing of the body on first use, so reading any wrapper property
            // can throw if BodyString holds invalid JSON.
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// The error in human-readable text
        /// </summary>
        [JsonIgnore]
        public string ErrorText
        {
            get { return MessageBody.ErrorText; }
            set { MessageBody.ErrorText = value; }
        }

        /// <summary>
        /// JsonIgnore keeps the wrapper and body accessors out of any serialization of the message
        /// object itself. Only the body class defines the wire fields.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody MessageBody
        {
            get
            {
                // The body is parsed from BodyString only on first access and then cached. Later
                // getters and setters all work on this one object, so changes made after that
                // point are not reflected back into BodyString until the body is serialized again.
                if (_body == null)
                {
                    var content = BodyString;
                    // An empty or missing body yields a default instance rather than null, so the
                    // wrapper properties can be read or set on a message that has no body text
                    // yet.
                    _body = string.IsNullOrEmpty(content)
                       ? new TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody()
                       : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody>(content, _converters);
                }

                return _body;
            }
        }

        /// <inheritdoc/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body object is serialized, not the original text. For a received message,
            // any property set after parsing is what goes out, and JSON members that have no
            // matching property in the body class are not carried over.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Convert json body to labview
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void ToLv(GenericMessage generic)
        {
            // The body is rebuilt through the typed body class with the default converters and
            // then written with the LabVIEW converter only. Members unknown to the body class are
            // dropped, and a malformed body throws here.
            TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert labview body to json
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse of ToLv: the body is read with the LabVIEW converter and written
            // with the default converters, so the two conversions only round-trip fields that the
            // body class declares.
            TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithErrorGUIDResponseBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Get the specific properties of the message in a log-friendly format.
        /// </summary>
        /// <returns>Human-readable log-friendly string</returns>
        public string GetBodyLogString()
        {
            var log = string.Empty;
            // Invariant culture keeps the log format stable across machine locales. Null values
            // format as empty text after the equals sign.
            log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            log += string.Format(CultureInfo.InvariantCulture, "ErrorText={0} | ", ErrorText);
            return log;
        }
    }

    /// <summary>
    /// Body class for <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestMessage"/> message.
    /// </summary>
    public class TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody
    {
        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The ID of the environment.
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        /// <summary>
        /// Identifies the Data Finder.
        /// </summary>
        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>
        /// Index of file who's error will be retrieved.
        /// </summary>
        [JsonProperty("TdmFileviewID")]
        public long TdmFileviewId { get; set; }

        /// <summary>
        /// Empty constructor needed for deserialization
        /// </summary>
        public TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody()
        {
        }
    }

    /// <summary>
    /// Request to get an error with a TdmFileviewID through the Data Finder Admin Service.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequest : RequestMessage
    {
        /// <summary>
        /// Message name.
        /// </summary>
        public const string Name = "TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequest";
        /// <summary>
        /// The request is addressed by this routing name. It has to match the name the admin
        /// service listens on, or the request will not reach that service.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";
        private TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody _body;
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Constructor needed for message generation
        /// </summary>
        /// <param name="message">generic message from which message will be constructed</param>
        public TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for a Services Request to the <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetErrorTextWithTdmFileviewIdResponse"/>.
        /// </summary>
        /// <param name="customHeader">Header with version and user initiated flag.</param>
        /// <param name="environmentId">The ID of the environment.</param>
        /// <param name="instanceInfo">Identifies the Data Finder.</param>
        /// <param name="tdmFileviewId">Index of file who's error will be retrieved.</param>
        public TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequest(CustomHeader customHeader, GuidString environmentId, DFInstanceInfo instanceInfo, long tdmFileviewId)
            : base(Name, "application/json", RoutingParam)
        {
            // Each setter goes through MessageBody, so the first assignment creates or parses the
            // body before any value is stored.
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
            TdmFileviewId = tdmFileviewId;
        }

        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// The ID of the environment.
        /// </summary>
        [JsonIgnore]
        public GuidString EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }

        /// <summary>
        /// Identifies the Data Finder.
        /// </summary>
        [JsonIgnore]
        public DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }

        /// <summary>
        /// Index of file who's error will be retrieved.
        /// </summary>
        [JsonIgnore]
        public long TdmFileviewId
        {
            // The value is a long that defaults to 0 when the JSON has no TdmFileviewID member,
            // because the default body is created with its fields unset.
            get { return MessageBody.TdmFileviewId; }
            set { MessageBody.TdmFileviewId = value; }
        }

        /// <summary>
        /// This is the same lazy parse-once cache as in the responses. An empty body gives a fresh
        /// instance whose TdmFileviewId is 0 and whose references are null.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var content = BodyString;
                    _body = string.IsNullOrEmpty(content)
                        ? new TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody>(content, _converters);
                }

                return _body;
            }
        }

        /// <inheritdoc/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body is serialized with the default converters; EnvironmentId goes out
            // under the JSON name EnvironmentID, set on the body class.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Convert json body to labview
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void ToLv(GenericMessage generic)
        {
            // Fields are rebuilt through the typed body, so the JSON names used come from the body
            // class attributes, such as EnvironmentID and TdmFileviewID.
            TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert labview body to json
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void FromLv(GenericMessage generic)
        {
            // The LabVIEW form is read back into the typed body, then emitted as standard JSON
            // with the default converters.
            TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Get the specific properties of the message in a log-friendly format.
        /// </summary>
        /// <returns>Human-readable log-friendly string</returns>
        public string GetBodyLogString()
        {
            var log = string.Empty;
            log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // These values are formatted with their own ToString, so what gets logged depends on
            // those types.
            log += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            log += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            log += string.Format(CultureInfo.InvariantCulture, "TdmFileviewId={0} | ", TdmFileviewId);
            return log;
        }
    }

    /// <summary>
    /// Body class for <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseMessage"/> message.
    /// </summary>
    public class TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody
    {
        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The error in human-readable text
        /// </summary>
        public string ErrorText { get; set; }

        /// <summary>
        /// Empty constructor needed for deserialization
        /// </summary>
        public TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody()
        {
        }
    }

    /// <summary>
    /// Response for <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDRequestMessage"/> message.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse : ResponseMessage
    {
        /// <summary>
        /// Message name.
        /// </summary>
        public const string Name = "TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse";
        private TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody _body;
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Constructor needed for message generation
        /// </summary>
        /// <param name="message">message</param>
        public TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for a Response to Service
        /// </summary>
        /// <param name="routingSource">original RequestMessage to be replied to</param>
        /// <param name="customHeader">Header with version and user initiated flag.</param>
        /// <param name="errorText">The error in human-readable text</param>
        public TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse(IRoutingSource routingSource, CustomHeader customHeader, string errorText)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation ID is taken from the request so the caller can pair this reply with
            // it, and the reply is addressed to the request's ReplyTo.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            ErrorText = errorText;
        }

        /// <summary>
        /// Constructor for an Error Response to Service
        /// </summary>
        /// <param name="routingSource">original RequestMessage to be replied to</param>
        /// <param name="error">error</param>
        public TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // This is the error path. The body fields are left unset and only Error carries the
            // outcome.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// The error in human-readable text
        /// </summary>
        [JsonIgnore]
        public string ErrorText
        {
            get { return MessageBody.ErrorText; }
            set { MessageBody.ErrorText = value; }
        }

        /// <summary>
        /// The body is parsed once and cached, and an empty body becomes a default instance.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var content = BodyString;
                    _body = string.IsNullOrEmpty(content)
                       ? new TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody()
                       : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody>(content, _converters);
                }

                return _body;
            }
        }

        /// <inheritdoc/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Edits made through the wrapper properties are serialized from the cached body.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Convert json body to labview
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void ToLv(GenericMessage generic)
        {
            // Unknown members are lost in this typed round trip through the body class.
            TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert labview body to json
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void FromLv(GenericMessage generic)
        {
            // The body is read with the LabVIEW converter and re-emitted with the default
            // converters.
            TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithTdmFileviewIDResponseBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Get the specific properties of the message in a log-friendly format.
        /// </summary>
        /// <returns>Human-readable log-friendly string</returns>
        public string GetBodyLogString()
        {
            var log = string.Empty;
            log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            log += string.Format(CultureInfo.InvariantCulture, "ErrorText={0} | ", ErrorText);
            return log;
        }
    }

    /// <summary>
    /// Body class for <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetCustomPropertiesRequestMessage"/> message.
    /// </summary>
    public class TDM_DFAdminServiceGetCustomPropertiesRequestBody
    {
        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The ID of the environment.
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        /// <summary>
        /// Identifies the Data Finder.
        /// </summary>
        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>
        /// Custom Property Type
        /// </summary>
        public CustomPropertyType Type { get; set; }

        /// <summary>
        /// Empty constructor needed for deserialization
        /// </summary>
        public TDM_DFAdminServiceGetCustomPropertiesRequestBody()
        {
        }
    }

    /// <summary>
    /// Request to retrieve Custom Properties.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetCustomPropertiesRequest : RequestMessage
    {
        /// <summary>
        /// Message name.
        /// </summary>
        public const string Name = "TDM_DFAdminServiceGetCustomPropertiesRequest";
        /// <summary>
        /// This routing name must match the service's listening name for the request to be
        /// delivered.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";
        private TDM_DFAdminServiceGetCustomPropertiesRequestBody _body;
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Constructor needed for message generation
        /// </summary>
        /// <param name="message">generic message from which message will be constructed</param>
        public TDM_DFAdminServiceGetCustomPropertiesRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for a Services Request to the <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetCustomPropertiesResponse"/>.
        /// </summary>
        /// <param name="customHeader">Header with version and user initiated flag.</param>
        /// <param name="environmentId">The ID of the environment.</param>
        /// <param name="instanceInfo">Identifies the Data Finder.</param>
        /// <param name="type">Custom Property Type</param>
        public TDM_DFAdminServiceGetCustomPropertiesRequest(CustomHeader customHeader, GuidString environmentId, DFInstanceInfo instanceInfo, CustomPropertyType type)
            : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
            // If the Type value is left unset, it is the enum's default value.
            Type = type;
        }

        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// The ID of the environment.
        /// </summary>
        [JsonIgnore]
        public GuidString EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }

        /// <summary>
        /// Identifies the Data Finder.
        /// </summary>
        [JsonIgnore]
        public DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }

        /// <summary>
        /// Custom Property Type
        /// </summary>
        [JsonIgnore]
        public CustomPropertyType Type
        {
            // When the JSON has no Type member, this returns the enum's zero value rather than
            // null.
            get { return MessageBody.Type; }
            set { MessageBody.Type = value; }
        }

        [JsonIgnore]
        private TDM_DFAdminServiceGetCustomPropertiesRequestBody MessageBody
        {
            get
            {
                // The body is parsed only once, and everything after that works on the cached
                // object.
                if (_body == null)
                {
                    var content = BodyString;
                    _body = string.IsNullOrEmpty(content)
                        ? new TDM_DFAdminServiceGetCustomPropertiesRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesRequestBody>(content, _converters);
                }

                return _body;
            }
        }

        /// <inheritdoc/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body is written with the default converters, so enum handling follows
            // those converters.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Convert json body to labview
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void ToLv(GenericMessage generic)
        {
            // The Type enum is written by the LabVIEW converter in whatever form that converter
            // uses.
            TDM_DFAdminServiceGetCustomPropertiesRequestBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesRequestBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert labview body to json
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void FromLv(GenericMessage generic)
        {
            // The LabVIEW body is parsed into the typed class, then written as standard JSON.
            TDM_DFAdminServiceGetCustomPropertiesRequestBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesRequestBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Get the specific properties of the message in a log-friendly format.
        /// </summary>
        /// <returns>Human-readable log-friendly string</returns>
        public string GetBodyLogString()
        {
            var log = string.Empty;
            log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            log += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            log += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            // The enum is logged by its ToString output.
            log += string.Format(CultureInfo.InvariantCulture, "Type={0} | ", Type);
            return log;
        }
    }

    /// <summary>
    /// Body class for <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetCustomPropertiesResponseMessage"/> message.
    /// </summary>
    public class TDM_DFAdminServiceGetCustomPropertiesResponseBody
    {
        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Custom Property Type
        /// </summary>
        public CustomPropertyType Type { get; set; }

        /// <summary>
        /// Array of custom properties
        /// </summary>
        public List<CustomPropertyInfo> CustomProperties { get; set; }

        /// <summary>
        /// Empty constructor needed for deserialization
        /// </summary>
        public TDM_DFAdminServiceGetCustomPropertiesResponseBody()
        {
        }
    }

    /// <summary>
    /// Response for <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetCustomPropertiesRequestMessage"/> message.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetCustomPropertiesResponse : ResponseMessage
    {
        /// <summary>
        /// Message name.
        /// </summary>
        public const string Name = "TDM_DFAdminServiceGetCustomPropertiesResponse";
        private TDM_DFAdminServiceGetCustomPropertiesResponseBody _body;
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Constructor needed for message generation
        /// </summary>
        /// <param name="message">message</param>
        public TDM_DFAdminServiceGetCustomPropertiesResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for a Response to Service
        /// </summary>
        /// <param name="routingSource">original RequestMessage to be replied to</param>
        /// <param name="customHeader">Header with version and user initiated flag.</param>
        /// <param name="type">Custom Property Type</param>
        /// <param name="customProperties">Array of custom properties</param>
        public TDM_DFAdminServiceGetCustomPropertiesResponse(IRoutingSource routingSource, CustomHeader customHeader, CustomPropertyType type, List<CustomPropertyInfo> customProperties)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation ID ties this reply to its request, and the reply goes to the
            // request's ReplyTo.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Type = type;
            // The list is stored by reference, so later changes the caller makes to it show up
            // when this message is serialized.
            CustomProperties = customProperties;
        }

        /// <summary>
        /// Constructor for an Error Response to Service
        /// </summary>
        /// <param name="routingSource">original RequestMessage to be replied to</param>
        /// <param name="error">error</param>
        public TDM_DFAdminServiceGetCustomPropertiesResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // In an error response the body's Type, CustomProperties and CustomHeader stay at
            // their defaults.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// Custom Property Type
        /// </summary>
        [JsonIgnore]
        public CustomPropertyType Type
        {
            get { return MessageBody.Type; }
            set { MessageBody.Type = value; }
        }

        /// <summary>
        /// Array of custom properties
        /// </summary>
        [JsonIgnore]
        public List<CustomPropertyInfo> CustomProperties
        {
            // This may be null when the body lacked the member or the error constructor was used,
            // so callers should check before iterating.
            get { return MessageBody.CustomProperties; }
            set { MessageBody.CustomProperties = value; }
        }

        [JsonIgnore]
        private TDM_DFAdminServiceGetCustomPropertiesResponseBody MessageBody
        {
            get
            {
                // The first access parses the body and caches it, and an empty body yields a
                // default instance.
                if (_body == null)
                {
                    var content = BodyString;
                    _body = string.IsNullOrEmpty(content)
                       ? new TDM_DFAdminServiceGetCustomPropertiesResponseBody()
                       : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesResponseBody>(content, _converters);
                }

                return _body;
            }
        }

        /// <inheritdoc/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The list contents are serialized from the cached body at send time, not at
            // construction time.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Convert json body to labview
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void ToLv(GenericMessage generic)
        {
            // Each list entry is rebuilt as CustomPropertyInfo, so members unknown to that type
            // are dropped.
            TDM_DFAdminServiceGetCustomPropertiesResponseBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesResponseBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Convert labview body to json
        /// </summary>
        /// <param name="generic">generic message body</param>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse conversion, from the LabVIEW form to standard JSON.
            TDM_DFAdminServiceGetCustomPropertiesResponseBody body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesResponseBody>
                (Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Get the specific properties of the message in a log-friendly format.
        /// </summary>
        /// <returns>Human-readable log-friendly string</returns>
        public string GetBodyLogString()
        {
            var log = string.Empty;
            log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            log += string.Format(CultureInfo.InvariantCulture, "Type={0} | ", Type);
            // A List formats with its type name rather than its items, so the individual
            // properties are not shown in the log.
            log += string.Format(CultureInfo.InvariantCulture, "CustomProperties={0} | ", CustomProperties);
            return log;
        }
    }

    /// <summary>
    /// Body class for <see cref="Processing.MessageLibrary.Messages.TDM_DFAdminServiceGetFilesWithStatusRequestMessage"/> message.
    /// </summary>
    public class TDM_DFAdminServiceGetFilesWithStatusRequestBody
    {
        /// <summary>
        /// Header with version and user initiated flag.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The ID of the environment.
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        /// <summary>
        /// Identifies the Data Finder.
        /// </summary>
        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>
        /// Indexed status
        /// </summary>
        public DFIndexedStatus Status { get; set; }

        /// <summary>
        /// Error type.
        /// </summary>
        public ProcessingErrorType ErrorType { get; set; }

        /// <summary>
        /// Number of files/objects with the status of interest.
        /// </summary>
        public int NumberOfResults { get; set; }

        /// <summary>
        /// Empty constructor needed for deserialization
        /// </summary>
        public TDM_DFAdminServiceGetFilesWithStatusRequestBody()
        {
        }
    }
}
