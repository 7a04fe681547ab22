using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
    #region TDM_DiagnosticsGetLogFilesSize

    /// <summary>
    /// Argument class for TDM Diagnostics service get log files size message.
    /// </summary>
    public class TDM_DiagnosticsGetLogFilesSizeResponseBody
    {
        /// <summary>
        /// Custom Header
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Size of log files in bytes
        /// </summary>
        public long SizeInBytes { get; set; }

    }

    /// <summary>
    /// Response message class for TDM Diagnostics service get log files size.
    /// </summary>
    [MessageAttribute(Name = "TDM_DiagnosticsGetLogFilesSizeResponse")]
    public class TDM_DiagnosticsGetLogFilesSizeResponse : ResponseMessage
    {
        /// <summary>
        /// Name of the message
        /// </summary>
        public const string Name = "TDM_DiagnosticsGetLogFilesSizeResponse";
            
        /// <summary>
        /// The message body
        /// </summary>
        private TDM_DiagnosticsGetLogFilesSizeResponseBody _body;
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsGetLogFilesSizeResponse"/> class.
        /// </summary>
        public TDM_DiagnosticsGetLogFilesSizeResponse(GenericMessage message) : base(message) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsGetLogFilesSizeResponse"/> class.
        /// </summary>
		/// <param name="routingSource">The routing source from request message.</param>
		/// <param name="customHeader">Custom Header</param>
        /// <param name="sizeInBytes">Size of log files in bytes</param>
        public TDM_DiagnosticsGetLogFilesSizeResponse(IRoutingSource routingSource, CustomHeader customHeader, long sizeInBytes) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // The reply copies the request's correlation id and is addressed to the request's
            // ReplyTo, so the caller can match it to the request. A null routingSource throws
            // before any field is set.
            CorrelationId = routingSource.CorrelationId;
            // Setting a property goes through MessageBody, so this first assignment is what
            // creates the body instance for an outgoing message.
            CustomHeader = customHeader;
            SizeInBytes = sizeInBytes;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsGetLogFilesSizeResponse"/> class.
        /// </summary>
        /// <param name="routingSource">The routing source from request message.</param>
        /// <param name="error">The error that should be returned when calling the service</param>
        public TDM_DiagnosticsGetLogFilesSizeResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error constructor never touches the body. When sent, the body is built from
            // BodyString in GetMessageBodyAsBytes, and with an empty BodyString it is serialized
            // with null CustomHeader and SizeInBytes 0.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
        /// Custom Header
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get => MessageBody.CustomHeader; set => MessageBody.CustomHeader = value; }

        /// <summary>
        /// Size of log files in bytes
        /// </summary>
        [JsonIgnore]
        public long SizeInBytes { get => MessageBody.SizeInBytes; set => MessageBody.SizeInBytes = value; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        [JsonIgnore]
        private TDM_DiagnosticsGetLogFilesSizeResponseBody MessageBody
        {
            // The body is parsed from BodyString only on the first access and then cached in
            // _body. Later changes to the raw body string are not seen once any property has been
            // read or set.
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // An empty or null BodyString yields a fresh body with default fields:
                    // CustomHeader null and SizeInBytes 0. Any other text must be JSON for this
                    // body class, or deserialization throws.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DiagnosticsGetLogFilesSizeResponseBody() : JsonConvert.DeserializeObject<TDM_DiagnosticsGetLogFilesSizeResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Returns the TDM_DiagnosticsGetLogFilesSizeResponse as a byte[].
        /// </summary>
        /// <returns></returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // This serializes the cached body, so values set through the properties are sent. If
            // no property was touched, the body is parsed from BodyString here first, which
            // reproduces the incoming content.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites the body in place from the bus JSON form into the form the graphical test
        /// environment expects. The body is parsed with the same converters GetMessageBodyAsBytes
        /// uses and written back with LabviewJsonConverter, so these two steps must stay in this
        /// order and keep these converter sets.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Encoding.UTF8.GetString throws on null BodyBytes. An empty body parses to null in
            // Newtonsoft.Json, and that null is written back as the JSON literal null, not as an
            // empty object.
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetLogFilesSizeResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Assigning BodyBytes replaces the whole body. Nothing of the old byte content
            // survives, so a field missing from the body class is dropped by the round trip.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// This is the inverse of ToLv. The body is read with LabviewJsonConverter and written back
        /// with the default bus converters, so a message passed through ToLv and then FromLv ends
        /// in the bus form again.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // A body that does not fit this class fails here with a Newtonsoft.Json exception, and
            // BodyBytes is left unchanged because the assignment below is never reached.
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetLogFilesSizeResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        
        /// <summary>
        /// Gets a log message string for the body of the TDM_DiagnosticsGetLogFilesSize message.
        /// </summary>
        /// <returns></returns>
        public string GetBodyLogString()
        {
            // InvariantCulture keeps the number format stable across machine locales. For example,
            // 1048576 bytes gives "SizeInBytes=1048576 | ", with no group separators. Each field
            // ends with " | ", so the string always ends with that separator.
            return string.Empty
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "SizeInBytes={0} | ", SizeInBytes)
;
        }

        /// <summary>
        /// This is a shared static set used for both reading and writing the bus form. It must
        /// match the converters the other side of the bus uses, or fields such as CustomHeader may
        /// not round-trip.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
    #endregion

    #region TDM_DiagnosticsGetLoggingConfigurations

    /// <summary>
    /// Argument class for TDM Diagnostics service get logging configurations message.
    /// </summary>
    public class TDM_DiagnosticsGetLoggingConfigurationsRequestBody
    {
        /// <summary>
        /// Custom Header
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

    }

    /// <summary>
    /// Request message class for TDM Diagnostics service get logging configurations.
    /// </summary>
    [MessageAttribute(Name = "TDM_DiagnosticsGetLoggingConfigurationsRequest")]
    public class TDM_DiagnosticsGetLoggingConfigurationsRequest : RequestMessage
    {
        /// <summary>
        /// Name of the message
        /// </summary>
        public const string Name = "TDM_DiagnosticsGetLoggingConfigurationsRequest";
            
        /// <summary>
        /// The message body
        /// </summary>
        private TDM_DiagnosticsGetLoggingConfigurationsRequestBody _body;

        /// <summary>
        /// Routing parameter for message bus
        /// </summary>
        private const string RoutingParam = "TDM_Diagnostics";
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsGetLoggingConfigurationsRequest"/> class.
        /// </summary>
        public TDM_DiagnosticsGetLoggingConfigurationsRequest(GenericMessage message) : base(message) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsGetLoggingConfigurationsRequest"/> class.
        /// </summary>
        /// <param name="customHeader">Custom Header</param>
        public TDM_DiagnosticsGetLoggingConfigurationsRequest(CustomHeader customHeader) :
            base(Name, "application/json", RoutingParam)
        {
            // The request is addressed by the fixed routing parameter rather than by a reply
            // address, and this assignment creates the body through MessageBody.
            CustomHeader = customHeader;
        }

        /// <summary>
        /// Custom Header
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get => MessageBody.CustomHeader; set => MessageBody.CustomHeader = value; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        [JsonIgnore]
        private TDM_DiagnosticsGetLoggingConfigurationsRequestBody MessageBody
        {
            // The body is parsed lazily from BodyString on the first access and cached. An empty
            // body gives an instance whose CustomHeader is null.
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DiagnosticsGetLoggingConfigurationsRequestBody() : JsonConvert.DeserializeObject<TDM_DiagnosticsGetLoggingConfigurationsRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Returns the TDM_DiagnosticsGetLoggingConfigurationsRequest as a byte[].
        /// </summary>
        /// <returns></returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// The conversion runs in the same order as the other ToLv methods: parse with the bus
        /// converters, then write with LabviewJsonConverter. An empty body turns into the JSON
        /// literal null.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetLoggingConfigurationsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// This reads the form used by the test environment and writes the bus form. Malformed
        /// input throws before BodyBytes is replaced.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetLoggingConfigurationsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        
        /// <summary>
        /// Gets a log message string for the body of the TDM_DiagnosticsGetLoggingConfigurations message.
        /// </summary>
        /// <returns></returns>
        public string GetBodyLogString()
        {
            return string.Empty
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
;
        }

        /// <summary>
        /// These are the same default converters used by every message in this file. Changing them
        /// here changes the wire format of this request only.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// Argument class for TDM Diagnostics service get logging configurations message.
    /// </summary>
    public class TDM_DiagnosticsGetLoggingConfigurationsResponseBody
    {
        /// <summary>
        /// Custom Header
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// List of the log configurations
        /// </summary>
        public List<string> Configurations { get; set; }

    }

    /// <summary>
    /// Response message class for TDM Diagnostics service get logging configurations.
    /// </summary>
    [MessageAttribute(Name = "TDM_DiagnosticsGetLoggingConfigurationsResponse")]
    public class TDM_DiagnosticsGetLoggingConfigurationsResponse : ResponseMessage
    {
        /// <summary>
        /// Name of the message
        /// </summary>
        public const string Name = "TDM_DiagnosticsGetLoggingConfigurationsResponse";
            
        /// <summary>
        /// The message body
        /// </summary>
        private TDM_DiagnosticsGetLoggingConfigurationsResponseBody _body;
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsGetLoggingConfigurationsResponse"/> class.
        /// </summary>
        public TDM_DiagnosticsGetLoggingConfigurationsResponse(GenericMessage message) : base(message) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsGetLoggingConfigurationsResponse"/> class.
        /// </summary>
		/// <param name="routingSource">The routing source from request message.</param>
        /// <param name="customHeader">Custom Header</param>
        /// <param name="configurations">List of the log configurations</param>
        public TDM_DiagnosticsGetLoggingConfigurationsResponse(IRoutingSource routingSource, CustomHeader customHeader, List<string> configurations) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id and reply address both come from the request, and this pairing is
            // what ties the list to the request that asked for it.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            // The list reference is stored as given, not copied, so later changes made through the
            // caller's reference show up when the body is serialized. A null list is serialized as
            // null, not as an empty array.
            Configurations = configurations;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsGetLoggingConfigurationsResponse"/> class.
        /// </summary>
        /// <param name="routingSource">The routing source from request message.</param>
        /// <param name="error">The error that should be returned when calling the service</param>
        public TDM_DiagnosticsGetLoggingConfigurationsResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // With this constructor, Configurations stays null unless it is set afterwards through
            // the property.
            Error = error;
        }

        /// <summary>
        /// Custom Header
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get => MessageBody.CustomHeader; set => MessageBody.CustomHeader = value; }

        /// <summary>
        /// List of the log configurations
        /// </summary>
        [JsonIgnore]
        public List<string> Configurations { get => MessageBody.Configurations; set => MessageBody.Configurations = value; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        [JsonIgnore]
        private TDM_DiagnosticsGetLoggingConfigurationsResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // An empty BodyString gives a body whose Configurations is null. Callers
                    // reading the list must handle null as well as an empty list.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DiagnosticsGetLoggingConfigurationsResponseBody() : JsonConvert.DeserializeObject<TDM_DiagnosticsGetLoggingConfigurationsResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Returns the TDM_DiagnosticsGetLoggingConfigurationsResponse as a byte[].
        /// </summary>
        /// <returns></returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Both conversions re-serialize the whole body, including the configuration list. The list
        /// order is kept as in the JSON array.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetLoggingConfigurationsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsGetLoggingConfigurationsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        
        /// <summary>
        /// Gets a log message string for the body of the TDM_DiagnosticsGetLoggingConfigurations message.
        /// </summary>
        /// <returns></returns>
        public string GetBodyLogString()
        {
            // The list is formatted with string.Format, so only its ToString result appears here
            // and its individual entries are not written out.
            return string.Empty
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Configurations={0} | ", Configurations)
;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
    #endregion

    #region TDM_DiagnosticsUploadLoggingConfiguration

    /// <summary>
    /// Argument class for TDM Diagnostics service upload logging configuration message.
    /// </summary>
    public class TDM_DiagnosticsUploadLoggingConfigurationRequestBody
    {
        /// <summary>
        /// Custom Header
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Name of the log configuration
        /// </summary>
        public string ConfigurationName { get; set; }

        /// <summary>
        /// Log configuration XML
        /// </summary>
        public string Configuration { get; set; }

    }

    /// <summary>
    /// Request message class for TDM Diagnostics service upload logging configuration.
    /// </summary>
    [MessageAttribute(Name = "TDM_DiagnosticsUploadLoggingConfigurationRequest")]
    public class TDM_DiagnosticsUploadLoggingConfigurationRequest : RequestMessage
    {
        /// <summary>
        /// Name of the message
        /// </summary>
        public const string Name = "TDM_DiagnosticsUploadLoggingConfigurationRequest";
            
        /// <summary>
        /// The message body
        /// </summary>
        private TDM_DiagnosticsUploadLoggingConfigurationRequestBody _body;

        /// <summary>
        /// Routing parameter for message bus
        /// </summary>
        private const string RoutingParam = "TDM_Diagnostics";
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsUploadLoggingConfigurationRequest"/> class.
        /// </summary>
        public TDM_DiagnosticsUploadLoggingConfigurationRequest(GenericMessage message) : base(message) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsUploadLoggingConfigurationRequest"/> class.
        /// </summary>
        /// <param name="customHeader">Custom Header</param>
        /// <param name="configurationName">Name of the log configuration</param>
        /// <param name="configuration">Log configuration</param>
        public TDM_DiagnosticsUploadLoggingConfigurationRequest(CustomHeader customHeader, string configurationName, string configuration) :
            base(Name, "application/json", RoutingParam)
        {
            // The order of these assignments does not matter. Each one writes into the same cached
            // body.
            CustomHeader = customHeader;
            ConfigurationName = configurationName;
            // The configuration text is carried as a plain JSON string, so any XML markup inside
            // it is escaped by the serializer and returned unchanged when read.
            Configuration = configuration;
        }

        /// <summary>
        /// Custom Header
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get => MessageBody.CustomHeader; set => MessageBody.CustomHeader = value; }

        /// <summary>
        /// Name of the log configuration
        /// </summary>
        [JsonIgnore]
        public string ConfigurationName { get => MessageBody.ConfigurationName; set => MessageBody.ConfigurationName = value; }

        /// <summary>
        /// Log configuration XML
        /// </summary>
        [JsonIgnore]
        public string Configuration { get => MessageBody.Configuration; set => MessageBody.Configuration = value; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        [JsonIgnore]
        private TDM_DiagnosticsUploadLoggingConfigurationRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // Both ConfigurationName and Configuration are null when the body is empty.
                    // Nothing here checks that either is non-empty.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DiagnosticsUploadLoggingConfigurationRequestBody() : JsonConvert.DeserializeObject<TDM_DiagnosticsUploadLoggingConfigurationRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Returns the TDM_DiagnosticsUploadLoggingConfigurationRequest as a byte[].
        /// </summary>
        /// <returns></returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// The full configuration text goes through both conversions, so large configurations are
        /// parsed and encoded twice per call.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsUploadLoggingConfigurationRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsUploadLoggingConfigurationRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        
        /// <summary>
        /// Gets a log message string for the body of the TDM_DiagnosticsUploadLoggingConfiguration message.
        /// </summary>
        /// <returns></returns>
        public string GetBodyLogString()
        {
            // The whole configuration text is included in the log string, so the log line grows
            // with the size of the uploaded configuration.
            return string.Empty
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "ConfigurationName={0} | ", ConfigurationName)
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Configuration={0} | ", Configuration)
;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// Argument class for TDM Diagnostics service upload logging configuration message.
    /// </summary>
    public class TDM_DiagnosticsUploadLoggingConfigurationResponseBody
    {
        /// <summary>
        /// Custom Header
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

    }

    /// <summary>
    /// Response message class for TDM Diagnostics service upload logging configuration.
    /// </summary>
    [MessageAttribute(Name = "TDM_DiagnosticsUploadLoggingConfigurationResponse")]
    public class TDM_DiagnosticsUploadLoggingConfigurationResponse : ResponseMessage
    {
        /// <summary>
        /// Name of the message
        /// </summary>
        public const string Name = "TDM_DiagnosticsUploadLoggingConfigurationResponse";
            
        /// <summary>
        /// The message body
        /// </summary>
        private TDM_DiagnosticsUploadLoggingConfigurationResponseBody _body;
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsUploadLoggingConfigurationResponse"/> class.
        /// </summary>
        public TDM_DiagnosticsUploadLoggingConfigurationResponse(GenericMessage message) : base(message) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsUploadLoggingConfigurationResponse"/> class.
        /// </summary>
		/// <param name="routingSource">The routing source from request message.</param>
        /// <param name="customHeader">Custom Header</param>
        public TDM_DiagnosticsUploadLoggingConfigurationResponse(IRoutingSource routingSource, CustomHeader customHeader) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // This success reply carries only the custom header. The reply is linked to the
            // request solely through the copied correlation id.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsUploadLoggingConfigurationResponse"/> class.
        /// </summary>
        /// <param name="routingSource">The routing source from request message.</param>
        /// <param name="error">The error that should be returned when calling the service</param>
        public TDM_DiagnosticsUploadLoggingConfigurationResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // Error replies and success replies share the same message name, and they differ only
            // in whether Error or the body is filled.
            Error = error;
        }

        /// <summary>
        /// Custom Header
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get => MessageBody.CustomHeader; set => MessageBody.CustomHeader = value; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        [JsonIgnore]
        private TDM_DiagnosticsUploadLoggingConfigurationResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // An empty BodyString gives a body whose CustomHeader is null.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DiagnosticsUploadLoggingConfigurationResponseBody() : JsonConvert.DeserializeObject<TDM_DiagnosticsUploadLoggingConfigurationResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Returns the TDM_DiagnosticsUploadLoggingConfigurationResponse as a byte[].
        /// </summary>
        /// <returns></returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// This follows the same in-place rewrite pattern as the other messages. Null BodyBytes
        /// throws from Encoding.UTF8.GetString.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsUploadLoggingConfigurationResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsUploadLoggingConfigurationResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        
        /// <summary>
        /// Gets a log message string for the body of the TDM_DiagnosticsUploadLoggingConfiguration message.
        /// </summary>
        /// <returns></returns>
        public string GetBodyLogString()
        {
            return string.Empty
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
    #endregion

    #region TDM_DiagnosticsActivateLoggingConfiguration

    /// <summary>
    /// Argument class for TDM Diagnostics service activate logging configuration message.
    /// </summary>
    public class TDM_DiagnosticsActivateLoggingConfigurationRequestBody
    {
        /// <summary>
        /// Custom Header
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Name of the log configuration
        /// </summary>
        public string ConfigurationName { get; set; }

    }

    /// <summary>
    /// Request message class for TDM Diagnostics service activate logging configuration.
    /// </summary>
    [MessageAttribute(Name = "TDM_DiagnosticsActivateLoggingConfigurationRequest")]
    public class TDM_DiagnosticsActivateLoggingConfigurationRequest : RequestMessage
    {
        /// <summary>
        /// Name of the message
        /// </summary>
        public const string Name = "TDM_DiagnosticsActivateLoggingConfigurationRequest";
            
        /// <summary>
        /// The message body
        /// </summary>
        private TDM_DiagnosticsActivateLoggingConfigurationRequestBody _body;

        /// <summary>
        /// Routing parameter for message bus
        /// </summary>
        private const string RoutingParam = "TDM_Diagnostics";
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsActivateLoggingConfigurationRequest"/> class.
        /// </summary>
        public TDM_DiagnosticsActivateLoggingConfigurationRequest(GenericMessage message) : base(message) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_DiagnosticsActivateLoggingConfigurationRequest"/> class.
        /// </summary>
        /// <param name="customHeader">Custom Header</param>
        /// <param name="configurationName">Name of the log configuration</param>
        public TDM_DiagnosticsActivateLoggingConfigurationRequest(CustomHeader customHeader, string configurationName) :
            base(Name, "application/json", RoutingParam)
        {
            // The request goes to the fixed routing parameter, and the configuration name is sent
            // exactly as passed. No trimming or case change happens here.
            CustomHeader = customHeader;
            ConfigurationName = configurationName;
        }

        /// <summary>
        /// Custom Header
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get => MessageBody.CustomHeader; set => MessageBody.CustomHeader = value; }

        /// <summary>
        /// Name of the log configuration
        /// </summary>
        [JsonIgnore]
        public string ConfigurationName { get => MessageBody.ConfigurationName; set => MessageBody.ConfigurationName = value; }

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        [JsonIgnore]
        private TDM_DiagnosticsActivateLoggingConfigurationRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // An empty BodyString yields a body whose ConfigurationName is null.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_DiagnosticsActivateLoggingConfigurationRequestBody() : JsonConvert.DeserializeObject<TDM_DiagnosticsActivateLoggingConfigurationRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Returns the TDM_DiagnosticsActivateLoggingConfigurationRequest as a byte[].
        /// </summary>
        /// <returns></returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// The body is parsed with the bus converters and rewritten with LabviewJsonConverter. The
        /// two steps must stay in this order.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsActivateLoggingConfigurationRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// The body is read in the test environment form and written in the bus form. Invalid JSON
        /// throws before BodyBytes changes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DiagnosticsActivateLoggingConfigurationRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        
        /// <summary>
        /// Gets a log message string for the body of the TDM_DiagnosticsActivateLoggingConfiguration message.
        /// </summary>
        /// <returns></returns>
        public string GetBodyLogString()
        {
            // With InvariantCulture, the output for a given name and header is the same on every
            // locale.
            return string.Empty
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                 + string.Format(System.Globalization.CultureInfo.InvariantCulture, "ConfigurationName={0} | ", ConfigurationName)
;
        }

        /// <summary>
        /// These are the default converters shared with the other messages. They are used both for
        /// lazy parsing and for GetMessageBodyAsBytes.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// Argument class for TDM Diagnostics service activate logging configuration message.
    /// </summary>
    public class TDM_DiagnosticsActivateLoggingConfigurationResponseBody
    {
        /// <summary>
        /// Custom Header
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

    }
    #endregion
}
