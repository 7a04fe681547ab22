/*
 * Defines the request and response messages for a federation web-service call, together with the
 * JSON body classes they carry. Each message class wraps a body object that MessageBody parses
 * from BodyString on first use, or creates empty, and caches. All public properties read and write
 * that cached body, and GetMessageBodyAsBytes turns it back into UTF-8 JSON with the default
 * converters. The static ToLv and FromLv methods convert a GenericMessage's raw bytes in place
 * between the default-converter JSON and the LabviewJsonConverter form. Responses are built either
 * with a status code and JSON or with an Error, and are always addressed to the requester's
 * ReplyTo with its CorrelationId.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

using Newtonsoft.Json;
using System.Net.Mime;

// disabling style cop for generated code
#pragma warning disable SA1600 // Elements should be documented
#pragma warning disable SA1601 // Partial elements should be documented
#pragma warning disable SA1623 // Property summary documentation should match accessors
#pragma warning disable SA1649 // File name should match first type name

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
#pragma warning disable SA1649 // File name should match first type name
#pragma warning disable SA1402 // File may only contain a single class
    /// <summary>
    /// Wire shape of the request. The JsonProperty strings are the JSON keys, so they must stay
    /// unchanged for whatever reads or writes this message, while the C# names can change without
    /// affecting the JSON. Every member is a plain auto-property, so a key absent from the JSON
    /// leaves strings and the dictionary null and OperationId at its default value.
    /// </summary>
    public class TDM_DFNodeAgentServiceFederationWebServiceRequestBody
    {
        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "httpMethod")]
        public string HttpMethod { get; set; }

        /// <summary>
        /// Stored by reference: the request's WebParameters setter places the caller's dictionary
        /// here, so changes the caller makes to it later show up when the message is serialized.
        /// </summary>
        [JsonProperty(PropertyName = "webParameters")]
        public System.Collections.Generic.Dictionary<string, string> WebParameters { get; set; }

        [JsonProperty(PropertyName = "operationId")]
        public FederationOperation OperationId { get; set; }

        [JsonProperty(PropertyName = "environmentId")]
        public string EnvironmentId { get; set; }

        [JsonProperty(PropertyName = "json")]
        public string Json { get; set; }

        [JsonProperty(PropertyName = "user")]
        public string User { get; set; }
    }

    /// <summary>
    /// Request carrying a URL, an HTTP method, parameters, a FederationOperation, an environment
    /// id, a JSON payload and a user name.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Will not improve readability.")]
    [Message(Name = Name)]
    public class TDM_DFNodeAgentServiceFederationWebServiceRequest : RequestMessage
    {
        /// <summary>
        /// Name the message is tagged with through the Message attribute and the base constructor;
        /// changing it changes the message's identity on the bus.
        /// </summary>
        public const string Name = "TDM_DFNodeAgentServiceFederationWebServiceRequest";
        /// <summary>
        /// Routing value given to RequestMessage in the slot where the response passes ReplyTo; it
        /// is the same string the other request classes here use.
        /// </summary>
        private const string RoutingParam = "TDM_DFNodeAgentService";
        /// <summary>
        /// Cached body, null until MessageBody is first read and then kept for the life of the
        /// instance.
        /// </summary>
        private TDM_DFNodeAgentServiceFederationWebServiceRequestBody _body;

        /// <summary>
        /// Wraps a received message without parsing it; malformed JSON only throws on the first
        /// property access.
        /// </summary>
        public TDM_DFNodeAgentServiceFederationWebServiceRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Builds an outgoing request. The first setter call below triggers the lazy load of an
        /// empty body, and the later calls fill that same object. Null arguments are stored as
        /// given.
        /// </summary>
        public TDM_DFNodeAgentServiceFederationWebServiceRequest(string url, string httpMethod, System.Collections.Generic.Dictionary<string, string> webParameters, FederationOperation operationId, string environmentId, string json, string user)
            : base(Name, MediaTypeNames.Application.Json, RoutingParam)
        {



            this.Url = url;

            this.HttpMethod = httpMethod;

            this.WebParameters = webParameters;

            this.OperationId = operationId;

            this.EnvironmentId = environmentId;

            this.Json = json;

            this.User = user;
        }

        /// <summary>
        /// JsonIgnore keeps these wrapper properties out of the message object's own serialization;
        /// only the body is written, by GetMessageBodyAsBytes.
        /// </summary>
        [JsonIgnore]
        public string Url
        {
            get
            {
                return this.MessageBody.Url;
            }

            set
            {
                this.MessageBody.Url = value;
            }
        }

        [JsonIgnore]
        public string HttpMethod
        {
            get
            {
                return this.MessageBody.HttpMethod;
            }

            set
            {
                this.MessageBody.HttpMethod = value;
            }
        }

        /// <summary>
        /// Getting or setting this reaches the body's dictionary directly, with no copy made on
        /// either side.
        /// </summary>
        [JsonIgnore]
        public System.Collections.Generic.Dictionary<string, string> WebParameters
        {
            get
            {
                return this.MessageBody.WebParameters;
            }

            set
            {
                this.MessageBody.WebParameters = value;
            }
        }

        [JsonIgnore]
        public FederationOperation OperationId
        {
            get
            {
                return this.MessageBody.OperationId;
            }

            set
            {
                this.MessageBody.OperationId = value;
            }
        }

        [JsonIgnore]
        public string EnvironmentId
        {
            get
            {
                return this.MessageBody.EnvironmentId;
            }

            set
            {
                this.MessageBody.EnvironmentId = value;
            }
        }

        [JsonIgnore]
        public string Json
        {
            get
            {
                return this.MessageBody.Json;
            }

            set
            {
                this.MessageBody.Json = value;
            }
        }

        [JsonIgnore]
        public string User
        {
            get
            {
                return this.MessageBody.User;
            }

            set
            {
                this.MessageBody.User = value;
            }
        }

        /// <summary>
        /// On first read it takes BodyString: a null or empty string yields a new body with default
        /// values, anything else is deserialized with the default converters. The result is cached
        /// in _body and reused by every property, so later edits accumulate on one object.
        /// </summary>
        [JsonIgnore]
        private TDM_DFNodeAgentServiceFederationWebServiceRequestBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string body = this.BodyString;
                    this._body = string.IsNullOrEmpty(body)
                        ? new TDM_DFNodeAgentServiceFederationWebServiceRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceFederationWebServiceRequestBody>(body, _converters);
                }

                return this._body;
            }
        }

        /// <summary>
        /// Serializes the cached body, not the original BodyString, so property edits are sent, and
        /// a never-read incoming message is parsed and re-serialized first.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites BodyBytes in place: decodes UTF-8, parses with the default converters, writes
        /// back with LabviewJsonConverter. BodyBytes must be non-null, as Encoding.GetString throws
        /// on null.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceFederationWebServiceRequestBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceFederationWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv: parses with LabviewJsonConverter and writes with the default
        /// converters. Because the bytes pass through the body class, keys it does not declare are
        /// not carried over.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceFederationWebServiceRequestBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceFederationWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// A null WebParameters is logged as a count of 0. Only the parameter count
        /// is logged, not the values.
        /// </summary>
        public string GetBodyLogString()
        {
            // Builds "Name=value | " segments in invariant culture, keeping a trailing separator;
            // null strings show as empty. Example: Url "/a", HttpMethod "POST" and two parameters
            // begin "Url=/a | HttpMethod=POST | WebParameters.Count=2 | ".
            return string.Empty
                 + string.Format(CultureInfo.InvariantCulture, "Url={0} | ", this.Url)
                 + string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", this.HttpMethod)
                 + string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", this.WebParameters != null ? this.WebParameters.Count : 0)
                 + string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", this.OperationId)
                 + string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", this.EnvironmentId)
                 + string.Format(CultureInfo.InvariantCulture, "Json={0} | ", this.Json)
                 + string.Format(CultureInfo.InvariantCulture, "User={0} | ", this.User);
        }

        /// <summary>
        /// Default converter set, shared by parsing, serialization and the non-Labview side of ToLv
        /// and FromLv.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// Wire shape of the response; the keys are httpStatusCode and json, and an absent status reads
    /// as 0 while an absent json stays null.
    /// </summary>
    public class TDM_DFNodeAgentServiceFederationWebServiceResponseBody
    {
        [JsonProperty(PropertyName = "httpStatusCode")]
        public int HttpStatusCode { get; set; }

        [JsonProperty(PropertyName = "json")]
        public string Json { get; set; }
    }

    /// <summary>
    /// Response returning an HTTP status code and a JSON string to the requester.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Will not improve readability.")]
    [Message(Name = Name)]
    public class TDM_DFNodeAgentServiceFederationWebServiceResponse : ResponseMessage
    {
        public const string Name = "TDM_DFNodeAgentServiceFederationWebServiceResponse";
        /// <summary>
        /// Lazy body cache, filled on first MessageBody read as in the request.
        /// </summary>
        private TDM_DFNodeAgentServiceFederationWebServiceResponseBody _body;

        public TDM_DFNodeAgentServiceFederationWebServiceResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Success reply addressed to routingSource.ReplyTo, carrying the request's CorrelationId;
        /// routingSource must not be null, since ReplyTo is read in the base call.
        /// </summary>
        public TDM_DFNodeAgentServiceFederationWebServiceResponse(
            IRoutingSource routingSource, int httpStatusCode, string json) : base(Name, MediaTypeNames.Application.Json, routingSource.ReplyTo)
        {


            this.CorrelationId = routingSource.CorrelationId;

            this.HttpStatusCode = httpStatusCode;

            this.Json = json;
        }

        /// <summary>
        /// Error reply: only Error is set, so if the body is created here by the lazy loader it
        /// serializes with HttpStatusCode 0 and a null Json.
        /// </summary>
        public TDM_DFNodeAgentServiceFederationWebServiceResponse(IRoutingSource routingSource, Error error) : base(Name, MediaTypeNames.Application.Json, routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            this.Error = error;
        }

        [JsonIgnore]
        public int HttpStatusCode
        {
            get
            {
                return this.MessageBody.HttpStatusCode;
            }

            set
            {
                this.MessageBody.HttpStatusCode = value;
            }
        }

        [JsonIgnore]
        public string Json
        {
            get
            {
                return this.MessageBody.Json;
            }

            set
            {
                this.MessageBody.Json = value;
            }
        }

        /// <summary>
        /// Same lazy parse-or-create logic as the request's MessageBody, over the response body
        /// type.
        /// </summary>
        [JsonIgnore]
        private TDM_DFNodeAgentServiceFederationWebServiceResponseBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string body = this.BodyString;
                    this._body = string.IsNullOrEmpty(body)
                        ? new TDM_DFNodeAgentServiceFederationWebServiceResponseBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceFederationWebServiceResponseBody>(body, _converters);
                }

                return this._body;
            }
        }

        /// <summary>
        /// Writes the cached body as UTF-8 JSON with the default converters, so values set after
        /// construction are included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Converts the raw bytes to the Labview form in place; it never sees a wrapper's cached
        /// body.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceFederationWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceFederationWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts Labview-form bytes back to the default-converter JSON in place.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceFederationWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceFederationWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // Example: status 200 with Json "{}" logs as "HttpStatusCode=200 | Json={} | ".
            return string.Empty
                 + string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", this.HttpStatusCode)
                 + string.Format(CultureInfo.InvariantCulture, "Json={0} | ", this.Json);
        }

        /// <summary>
        /// Default converter set used by MessageBody, GetMessageBodyAsBytes, ToLv and FromLv.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
