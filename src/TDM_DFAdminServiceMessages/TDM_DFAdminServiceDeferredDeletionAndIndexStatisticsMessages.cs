/*
 * Defines the request and response messages for two admin-service queries: whether deferred
 * deletion is supported for an instance, and how large an index is. Requests are built from field
 * values and sent with a fixed routing parameter. Responses are addressed to the requester's
 * ReplyTo, copy its CorrelationId, and carry either the result fields or an Error. Every message
 * keeps its fields in a body object that is parsed from BodyString on first use, cached, and
 * serialized back to UTF-8 JSON in GetMessageBodyAsBytes. The static ToLv and FromLv helpers
 * translate a raw GenericMessage body between the default converters and LabviewJsonConverter.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Text;
using CustomHeader = NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Tagged with the Name constant, which is also the name passed to the base constructor, so the
    /// two cannot differ.
    /// </summary>
    [Message(Name = TDM_DFAdminServiceIsDeferredDeletionSupportedRequest.Name)]
    public class TDM_DFAdminServiceIsDeferredDeletionSupportedRequest : RequestMessage
    {
        public const string Name = "TDM_DFAdminServiceIsDeferredDeletionSupportedRequest";
        /// <summary>
        /// Both requests here use this same routing parameter, passed to the base constructor when
        /// a request is built from field values.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";
        
        /// <summary>
        /// One converter set per class, shared by all instances. It is used for lazy parsing,
        /// serialization and the bus side of ToLv and FromLv.
        /// </summary>
        static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Null until MessageBody is first read. After that it is the single object all properties
        /// read and write.
        /// </summary>
        private TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody _body = null;
        
        /// <summary>
        /// Keeps the received message unparsed. The body is deserialized only when a property or
        /// GetMessageBodyAsBytes first needs it.
        /// </summary>
        public TDM_DFAdminServiceIsDeferredDeletionSupportedRequest(GenericMessage message)
            : base(message)
        {
        }
        /// <summary>
        /// Both assignments pass through MessageBody, which creates the body object before the
        /// first value is stored.
        /// </summary>
        public TDM_DFAdminServiceIsDeferredDeletionSupportedRequest(CustomHeader customHeader, DFInstanceInfo instanceInfo)
            : base(TDM_DFAdminServiceIsDeferredDeletionSupportedRequest.Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.InstanceInfo = instanceInfo;
        }

        /// <summary>
        /// Like every field property here, this reads from or writes to the cached body and is kept
        /// out of JSON itself. The wire JSON comes only from the body object.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }

        /// <summary>
        /// Builds the body lazily. A null or empty BodyString gives a new default body; any other
        /// value is parsed once with the default converters.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody MessageBody
        {
            get
            {
                // After the first access the cached body is reused, so later changes to BodyString
                // do not reach this instance.
                if (null == _body)
                {
                    string bodyStr = BodyString;
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody>(bodyStr, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Overrides the base hook that supplies the body bytes, returning the cached body, with
        /// any property changes, as UTF-8 JSON.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the Message to be understood by LabVIEW.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Reads the bus-format JSON from BodyBytes with the default converters before
            // re-encoding it for LabVIEW.
            TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody bodyObj = JsonConvert.DeserializeObject
                <TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            // Overwrites BodyBytes in place, so the same GenericMessage now carries the LabVIEW
            // form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the Message from LabVIEW to be understood by the Message Bus.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // The input must be in the form LabviewJsonConverter reads. It is re-encoded with the
            // bus converters, reversing ToLv.
            TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody bodyObj = JsonConvert.DeserializeObject
                <TDM_DFAdminServiceIsDeferredDeletionSupportedRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, _converters));
        }
        
        /// <summary>
        /// Appends "Name=value | " for CustomHeader then InstanceInfo, using invariant culture so
        /// the text does not depend on the machine's locale.
        /// </summary>
        public string GetBodyLogString()
        {
            string resultStr = string.Empty;

            // Reading a field here triggers the lazy body parse if nothing has touched the body
            // yet.
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);

            return resultStr;
        }
    }
    /// <summary>
    /// Body of the deferred-deletion reply: the header plus the single result flag.
    /// </summary>
    public class TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// A plain bool, so a body without this key, or an empty body, reads as false.
        /// </summary>
        public bool DeferredDeletionSupported { get; set; }
    }

    /// <summary>
    /// A response has no fixed routing constant. Its address comes from the request's ReplyTo in
    /// the constructors below.
    /// </summary>
    [Message(Name = TDM_DFAdminServiceIsDeferredDeletionSupportedResponse.Name)]
    public class TDM_DFAdminServiceIsDeferredDeletionSupportedResponse : ResponseMessage
    {
        public const string Name = "TDM_DFAdminServiceIsDeferredDeletionSupportedResponse";
        
        /// <summary>
        /// The same converter set is used for lazy parsing, serialization and the bus side of ToLv
        /// and FromLv.
        /// </summary>
        static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Null until MessageBody is first read, then shared by all property reads and writes.
        /// </summary>
        private TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody _body = null;
        
        public TDM_DFAdminServiceIsDeferredDeletionSupportedResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Success reply: it is addressed to routingSource.ReplyTo and gets both the result flag
        /// and the header.
        /// </summary>
        public TDM_DFAdminServiceIsDeferredDeletionSupportedResponse(
            NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, CustomHeader customHeader, bool deferredDeletionSupported)
            : base(TDM_DFAdminServiceIsDeferredDeletionSupportedResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // This sets the response message to correlate with the incoming request message (required).
            this.CorrelationId = routingSource.CorrelationId;

            // This sets the body properties that are application specific.
            this.CustomHeader = customHeader;
            this.DeferredDeletionSupported = deferredDeletionSupported;
        }

        /// <summary>
        /// Error reply: it sets only the address, CorrelationId and Error. CustomHeader and
        /// DeferredDeletionSupported are never assigned here, so they stay at whatever MessageBody
        /// yields on first access, such as false for the flag when the body starts empty.
        /// </summary>
        public TDM_DFAdminServiceIsDeferredDeletionSupportedResponse(
            NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, Error error)
            : base(TDM_DFAdminServiceIsDeferredDeletionSupportedResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // This sets the response message to correlate with the incoming request message (required).
            this.CorrelationId = routingSource.CorrelationId;

            // This sets the body properties for error properties (optional).
            this.Error = error;
        }
        /// <summary>
        /// Reads from or writes to the cached body, parsing it first if needed.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public bool DeferredDeletionSupported
        {
            get { return MessageBody.DeferredDeletionSupported; }
            set { MessageBody.DeferredDeletionSupported = value; }
        }

        /// <summary>
        /// A null or empty BodyString gives a new body with DeferredDeletionSupported false.
        /// Otherwise the JSON is parsed once and the result is cached.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody MessageBody
        {
            get
            {
                if (null == _body)
                {
                    string bodyStr = BodyString;
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody()
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody>(bodyStr, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached reply body, so a flag changed after construction is what gets
        /// sent.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the Message to be understood by LabVIEW.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Bus-format JSON is read with the default converters, then written back with
            // LabviewJsonConverter.
            TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody bodyObj = JsonConvert.DeserializeObject
                <TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the Message from LabVIEW to be understood by the Message Bus.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // Reverses ToLv: LabVIEW-format JSON is read, then re-encoded with the bus converters.
            TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody bodyObj = JsonConvert.DeserializeObject
                <TDM_DFAdminServiceIsDeferredDeletionSupportedResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, _converters));
        }
        
        /// <summary>
        /// For a supported instance the text ends in "DeferredDeletionSupported=True | ", because
        /// bool formats as True or False.
        /// </summary>
        public string GetBodyLogString()
        {
            string resultStr = string.Empty;

            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "DeferredDeletionSupported={0} | ", DeferredDeletionSupported);

            return resultStr;
        }
    }
    /// <summary>
    /// Request for the size of one index, sent with the same routing parameter as the
    /// deferred-deletion request.
    /// </summary>
    [Message(Name = TDM_DFAdminServiceGetIndexStatisticsRequest.Name)]
    public class TDM_DFAdminServiceGetIndexStatisticsRequest : RequestMessage
    {
        public const string Name = "TDM_DFAdminServiceGetIndexStatisticsRequest";
        private const string RoutingParam = "TDM_DFAdminService";
        
        static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Null until MessageBody is first read. It holds the four request fields once created.
        /// </summary>
        private TDM_DFAdminServiceGetIndexStatisticsRequestBody _body = null;
        
        /// <summary>
        /// Wraps a received request. The four fields are parsed only on first property access.
        /// </summary>
        public TDM_DFAdminServiceGetIndexStatisticsRequest(GenericMessage message)
            : base(message)
        {
        }
        /// <summary>
        /// Sets all four body fields through MessageBody, so the body is fully populated before the
        /// message is serialized.
        /// </summary>
        public TDM_DFAdminServiceGetIndexStatisticsRequest(CustomHeader customHeader, GuidString environmentId, DFInstanceInfo instanceInfo, string indexPath)
            : base(TDM_DFAdminServiceGetIndexStatisticsRequest.Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.EnvironmentId = environmentId;
            this.InstanceInfo = instanceInfo;
            this.IndexPath = indexPath;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        /// <summary>
        /// Stored on the body under the JSON key set by the body class's JsonProperty attribute,
        /// not under the property name.
        /// </summary>
        [JsonIgnore]
        public GuidString EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }
        [JsonIgnore]
        public DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }
        /// <summary>
        /// Passed through as given. This code does not check or normalize the path, and null is
        /// allowed.
        /// </summary>
        [JsonIgnore]
        public string IndexPath
        {
            get { return MessageBody.IndexPath; }
            set { MessageBody.IndexPath = value; }
        }

        /// <summary>
        /// A null or empty BodyString gives a new body with all four fields unset. Otherwise the
        /// JSON is parsed once with the default converters and cached.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetIndexStatisticsRequestBody MessageBody
        {
            get
            {
                if (null == _body)
                {
                    string bodyStr = BodyString;
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_DFAdminServiceGetIndexStatisticsRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetIndexStatisticsRequestBody>(bodyStr, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached body, so all four fields, including the EnvironmentID key, come
        /// from the body object.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the Message to be understood by LabVIEW.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Reads bus-format JSON with the default converters, then writes LabVIEW-format JSON
            // back into BodyBytes.
            TDM_DFAdminServiceGetIndexStatisticsRequestBody bodyObj = JsonConvert.DeserializeObject
                <TDM_DFAdminServiceGetIndexStatisticsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the Message from LabVIEW to be understood by the Message Bus.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // Reads LabVIEW-format JSON with LabviewJsonConverter, then writes bus-format JSON
            // back into BodyBytes.
            TDM_DFAdminServiceGetIndexStatisticsRequestBody bodyObj = JsonConvert.DeserializeObject
                <TDM_DFAdminServiceGetIndexStatisticsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, _converters));
        }
        
        /// <summary>
        /// Lists the four fields in a fixed order. A request with a null IndexPath logs "IndexPath=
        /// | " at the end, because string.Format prints null as empty.
        /// </summary>
        public string GetBodyLogString()
        {
            string resultStr = string.Empty;

            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "IndexPath={0} | ", IndexPath);

            return resultStr;
        }
    }
    /// <summary>
    /// Body of the index-statistics request. Its JSON keys follow the property names except for
    /// EnvironmentId.
    /// </summary>
    public class TDM_DFAdminServiceGetIndexStatisticsRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Serialization writes the key "EnvironmentID" rather than "EnvironmentId". Renaming the
        /// property leaves the wire key unchanged, while editing this attribute changes what peers
        /// receive.
        /// </summary>
        [JsonProperty(PropertyName = "EnvironmentID")]
        public GuidString EnvironmentId { get; set; }
        public DFInstanceInfo InstanceInfo { get; set; }
        public string IndexPath { get; set; }
    }

    /// <summary>
    /// Reply to the index-statistics request, carrying either IndexSize or an Error.
    /// </summary>
    [Message(Name = TDM_DFAdminServiceGetIndexStatisticsResponse.Name)]
    public class TDM_DFAdminServiceGetIndexStatisticsResponse : ResponseMessage
    {
        public const string Name = "TDM_DFAdminServiceGetIndexStatisticsResponse";
        
        static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Null until MessageBody is first read, then shared by the IndexSize and CustomHeader
        /// properties.
        /// </summary>
        private TDM_DFAdminServiceGetIndexStatisticsResponseBody _body = null;
        
        public TDM_DFAdminServiceGetIndexStatisticsResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Success reply: it is addressed to routingSource.ReplyTo and gets the header and the
        /// size.
        /// </summary>
        public TDM_DFAdminServiceGetIndexStatisticsResponse(
            NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, CustomHeader customHeader, long indexSize)
            : base(TDM_DFAdminServiceGetIndexStatisticsResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // This sets the response message to correlate with the incoming request message (required).
            this.CorrelationId = routingSource.CorrelationId;

            // This sets the body properties that are application specific.
            this.CustomHeader = customHeader;
            this.IndexSize = indexSize;
        }

        /// <summary>
        /// Error reply: IndexSize is never assigned here, so it stays at whatever MessageBody
        /// yields, such as 0 when the body starts empty.
        /// </summary>
        public TDM_DFAdminServiceGetIndexStatisticsResponse(
            NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, Error error)
            : base(TDM_DFAdminServiceGetIndexStatisticsResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // This sets the response message to correlate with the incoming request message (required).
            this.CorrelationId = routingSource.CorrelationId;

            // This sets the body properties for error properties (optional).
            this.Error = error;
        }
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        /// <summary>
        /// A long, so sizes beyond the int range pass through unchanged.
        /// </summary>
        [JsonIgnore]
        public long IndexSize
        {
            get { return MessageBody.IndexSize; }
            set { MessageBody.IndexSize = value; }
        }

        /// <summary>
        /// A null or empty BodyString gives a new body with IndexSize 0. Otherwise the JSON is
        /// parsed once and the result is cached.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceGetIndexStatisticsResponseBody MessageBody
        {
            get
            {
                if (null == _body)
                {
                    string bodyStr = BodyString;
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_DFAdminServiceGetIndexStatisticsResponseBody()
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetIndexStatisticsResponseBody>(bodyStr, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached reply body, so a size set after construction is included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the Message to be understood by LabVIEW.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Bus-format JSON in, LabVIEW-format JSON out, written back into the same
            // GenericMessage.
            TDM_DFAdminServiceGetIndexStatisticsResponseBody bodyObj = JsonConvert.DeserializeObject
                <TDM_DFAdminServiceGetIndexStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the Message from LabVIEW to be understood by the Message Bus.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // LabVIEW-format JSON in, bus-format JSON out. This is the reverse of ToLv.
            TDM_DFAdminServiceGetIndexStatisticsResponseBody bodyObj = JsonConvert.DeserializeObject
                <TDM_DFAdminServiceGetIndexStatisticsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, _converters));
        }
        
        /// <summary>
        /// For a size of 2048 the text ends in "IndexSize=2048 | ". Invariant culture keeps the
        /// digits free of locale-specific formatting.
        /// </summary>
        public string GetBodyLogString()
        {
            string resultStr = string.Empty;

            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "IndexSize={0} | ", IndexSize);

            return resultStr;
        }
    }
    /// <summary>
    /// Body of the index-statistics reply: the header plus the size.
    /// </summary>
    public class TDM_DFAdminServiceGetIndexStatisticsResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// An absent key or an empty body reads as 0, which in this field looks the same as an
        /// empty index.
        /// </summary>
        public long IndexSize { get; set; }
    }
}
