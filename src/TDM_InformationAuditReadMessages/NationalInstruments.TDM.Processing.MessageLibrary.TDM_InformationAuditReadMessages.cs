/*
 * Defines the request and response messages for resetting the audit read store and for requesting
 * the environment collection, each backed by a body class that carries its fields. Requests are
 * routed with the fixed parameter TDM_InformationAuditRead. Responses are addressed to the
 * requester's ReplyTo and carry its CorrelationId so the reply can be paired with its request. As
 * in the other message classes, the typed properties read and write a body object that is parsed
 * from BodyString on first use and serialized back to UTF-8 JSON. Static ToLv and FromLv rewrite
 * raw GenericMessage bytes between the default converter form and the LabviewJsonConverter form.
 */
using System.Linq;
using System.Text;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    /// <summary>
    /// The reset request carries only the custom header; no field narrows what is reset.
    /// </summary>
    public class TDM_InformationAuditReadResetStoreRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
    }



    [Message(Name = TDM_InformationAuditReadResetStoreRequest.Name)]
    public class TDM_InformationAuditReadResetStoreRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditReadResetStoreRequest";
        /// <summary>
        /// Both requests in this file pass this same routing parameter to the base, unlike the
        /// broadcasts' empty one.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAuditRead";

        private static readonly JsonConverter[] _converters = DefaultConverters;

        //  GenericMessage constructor so RouteManager can instantiate this message.
        public TDM_InformationAuditReadResetStoreRequest(GenericMessage message) : base(message)
        { }

        //  Instance constructors
        public TDM_InformationAuditReadResetStoreRequest(CustomHeader customHeader) : base(Name, JSON_CONTENTTYPE, RoutingParam)
        {
            // The only setter, so building the request creates the body and stores the header in
            // it.
            CustomHeader = customHeader;
        }

        #region Getters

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

        #endregion

        #region Internal Message Data

        private TDM_InformationAuditReadResetStoreRequestBody _body;

        [JsonIgnore]
        private TDM_InformationAuditReadResetStoreRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    // instance message in its purest form
                    string body = BodyString;
                    // An empty BodyString gives a body whose CustomHeader is null, which then
                    // serializes and logs as such.
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_InformationAuditReadResetStoreRequestBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditReadResetStoreRequestBody>(body, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        public static void ToLv(GenericMessage generic)
        {
            // Converts the stored bytes in place with no message instance; a body that is not
            // valid JSON makes the deserialize call throw.
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadResetStoreRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadResetStoreRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            // Only one field, so the log line is just "CustomHeader=... | ".
            logStr = string.Concat(logStr, string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader));
            return logStr;
        }

    }

    /// <summary>
    /// The response body mirrors the request: the header is the only payload.
    /// </summary>
    public class TDM_InformationAuditReadResetStoreResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
    }



    [Message(Name = TDM_InformationAuditReadResetStoreResponse.Name)]
    public class TDM_InformationAuditReadResetStoreResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditReadResetStoreResponse";

        private static readonly JsonConverter[] _converters = DefaultConverters;

        //  GenericMessage constructor so RouteManager can instantiate this message.
        public TDM_InformationAuditReadResetStoreResponse(GenericMessage message) : base(message)
        { }

        //  Instance constructors
        public TDM_InformationAuditReadResetStoreResponse(IRoutingSource routingSource, CustomHeader customHeader) : base(Name, JSON_CONTENTTYPE, routingSource.ReplyTo)
        {
            // CorrelationId is copied from the incoming request's routing source so the reply can
            // be matched to it, while ReplyTo, passed to the base, chooses where the reply is
            // sent.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
        }

        /// <summary>
        /// Error variant: it sets Error rather than CustomHeader and leaves the body unset. If
        /// BodyString is empty, serializing later produces a body whose CustomHeader is null.
        /// </summary>
        public TDM_InformationAuditReadResetStoreResponse(IRoutingSource routingSource, Error error) : base(Name, JSON_CONTENTTYPE, routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        #region Getters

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

        #endregion

        #region Internal Message Data

        private TDM_InformationAuditReadResetStoreResponseBody _body;

        [JsonIgnore]
        private TDM_InformationAuditReadResetStoreResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    // instance message in its purest form
                    string body = BodyString;
                    // Created or parsed once and then cached, so a header assigned after
                    // construction replaces the value in this same object.
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_InformationAuditReadResetStoreResponseBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditReadResetStoreResponseBody>(body, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        public static void ToLv(GenericMessage generic)
        {
            // Header only, so the conversion rewrites a single field between the two JSON forms.
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadResetStoreResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadResetStoreResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            // Reports only the body header; the Error set by the error constructor is not part of
            // this line.
            logStr = string.Concat(logStr, string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader));
            return logStr;
        }

    }

    public class TDM_InformationAuditReadGetEnvironmentCollectionRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
    }



    [Message(Name = TDM_InformationAuditReadGetEnvironmentCollectionRequest.Name)]
    public class TDM_InformationAuditReadGetEnvironmentCollectionRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditReadGetEnvironmentCollectionRequest";
        /// <summary>
        /// Same routing parameter as the reset request, so both requests share one routing target
        /// name.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAuditRead";

        private static readonly JsonConverter[] _converters = DefaultConverters;

        //  GenericMessage constructor so RouteManager can instantiate this message.
        public TDM_InformationAuditReadGetEnvironmentCollectionRequest(GenericMessage message) : base(message)
        { }

        //  Instance constructors
        public TDM_InformationAuditReadGetEnvironmentCollectionRequest(CustomHeader customHeader) : base(Name, JSON_CONTENTTYPE, RoutingParam)
        {
            // The header is the whole payload of this request; the environments come back in the
            // response body's Collection.
            CustomHeader = customHeader;
        }

        #region Getters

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

        #endregion

        #region Internal Message Data

        private TDM_InformationAuditReadGetEnvironmentCollectionRequestBody _body;

        [JsonIgnore]
        private TDM_InformationAuditReadGetEnvironmentCollectionRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    // instance message in its purest form
                    string body = BodyString;
                    // An empty BodyString yields a new body instead of a failed parse, which is
                    // what the header-only constructor relies on.
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_InformationAuditReadGetEnvironmentCollectionRequestBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentCollectionRequestBody>(body, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Reverses ToLv: reads the LabviewJsonConverter form and writes the default converter
            // form back into BodyBytes.
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetEnvironmentCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            // A single pair, with a null header printed as empty text.
            logStr = string.Concat(logStr, string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader));
            return logStr;
        }

    }

    /// <summary>
    /// Reply body that returns the header together with the environment collection.
    /// </summary>
    public class TDM_InformationAuditReadGetEnvironmentCollectionResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Holds the returned environments; the matching request sends only the header.
        /// </summary>
        public AppEnvironmentCollection Collection { get; set; }
    }
}
