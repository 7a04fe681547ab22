/*
 * Defines the request and response messages for a data-preprocessor web-service call carried over
 * the message bus. Each message keeps its payload in a separate body object. That object is parsed
 * from the incoming BodyString on first access, or created empty, and every public property reads
 * or writes it. GetMessageBodyAsBytes serializes the cached body back to UTF-8 JSON with the
 * default converters, so edits made after receipt are what goes out. The static ToLv and FromLv
 * methods rewrite a GenericMessage's bytes in place between that JSON form and the
 * LabviewJsonConverter form. The response is addressed to the requester's ReplyTo and carries its
 * CorrelationId.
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
    /// Request carrying a URL, an HTTP method, parameters, a DataPreprocessorOperation, an
    /// environment id, a JSON payload and a user name.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Will not improve readability.")]
    [Message(Name = Name)]
    public class TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest : RequestMessage
    {
        /// <summary>
        /// Name the message is tagged with, both through the Message attribute and in the base
        /// constructor; changing this string changes the message's identity on the bus.
        /// </summary>
        public const string Name = "TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest";
        /// <summary>
        /// Routing value passed to RequestMessage as the third base argument, the same slot where
        /// the response passes the requester's ReplyTo; each request class in these files uses this
        /// same string.
        /// </summary>
        private const string RoutingParam = "TDM_DFNodeAgentService";
        /// <summary>
        /// Cached body: null until MessageBody is first read, and never reset afterwards, so it is
        /// parsed at most once per instance.
        /// </summary>
        private TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody _body;

        /// <summary>
        /// Wraps a message received from the bus without parsing it; the body is deserialized on
        /// first property access, so malformed JSON throws from that later access rather than from
        /// here.
        /// </summary>
        public TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Builds an outgoing request. Each assignment below goes through a property setter, so the
        /// first one triggers MessageBody's lazy load and the rest fill the same body object;
        /// arguments are stored as given, null included, with no validation.
        /// </summary>
        public TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequest(string url, string httpMethod, System.Collections.Generic.Dictionary<string, string> webParameters, DataPreprocessorOperation operationId, string environmentId, string json, string user)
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
        /// JsonIgnore keeps these wrapper properties out of any serialization of the message object
        /// itself; the wire form comes only from the body, through GetMessageBodyAsBytes.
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
        public DataPreprocessorOperation OperationId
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
        /// Lazy loader behind every property. On first read it takes BodyString: if null or empty
        /// it starts from a new body with default field values, otherwise it deserializes with the
        /// default converters. The result is cached in _body.
        /// </summary>
        [JsonIgnore]
        private TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string body = this.BodyString;
                    this._body = string.IsNullOrEmpty(body)
                        ? new TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody>(body, _converters);
                }

                return this._body;
            }
        }

        /// <summary>
        /// Goes through MessageBody rather than BodyString, so property edits are included, and a
        /// received message that was never read is parsed and then re-serialized. Output is UTF-8
        /// JSON written with the same converters used for parsing.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Converts the body bytes in place: decodes UTF-8, parses with the default converters,
        /// then re-serializes with LabviewJsonConverter. Being static, it never touches a _body
        /// cache, and BodyBytes must not be null, because Encoding.GetString throws on null.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv: parses with LabviewJsonConverter and writes back with the default
        /// converters. Both directions pass through the body class, so any JSON key that class does
        /// not declare is dropped by Json.NET's default handling.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataPreprocessorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// WebParameters is logged only by count, and as 0 if the dictionary is null, for
        /// example when the JSON omitted it. Json and User are written out in full.
        /// </summary>
        public string GetBodyLogString()
        {
            // Each field becomes a "Name=value | " segment, and the last one keeps its trailing
            // separator; null strings print as empty. Reading the properties forces the lazy
            // parse. Example: Url "/x", HttpMethod "GET" and a null WebParameters begin "Url=/x |
            // HttpMethod=GET | WebParameters.Count=0 | ".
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
        /// Converter set for the bus-side JSON, read from MessageBase.DefaultConverters when the
        /// class is first used. It serves MessageBody, GetMessageBodyAsBytes and the non-Labview
        /// side of ToLv and FromLv.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// Wire shape of the response. The JsonProperty strings are the JSON keys, so renaming the C#
    /// properties does not change the JSON but editing these strings does. An absent httpStatusCode
    /// reads as 0.
    /// </summary>
    public class TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody
    {
        [JsonProperty(PropertyName = "httpStatusCode")]
        public int HttpStatusCode { get; set; }

        [JsonProperty(PropertyName = "json")]
        public string Json { get; set; }
    }

    /// <summary>
    /// Response carrying an HTTP status code and a JSON string back to the requester.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "Will not improve readability.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1400:PInvokeEntryPointsShouldExist", Justification = "Will not improve readability.")]
    [Message(Name = Name)]
    public class TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse : ResponseMessage
    {
        public const string Name = "TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse";
        /// <summary>
        /// Same lazy cache as the request's, over the response body type.
        /// </summary>
        private TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody _body;

        /// <summary>
        /// Wraps a received response; parsing is deferred to the first property access, as with the
        /// request.
        /// </summary>
        public TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Success reply: addressed to routingSource.ReplyTo, with CorrelationId copied so the
        /// reply carries the request's correlation id. routingSource must not be null, since
        /// ReplyTo is read in the base call before this body runs.
        /// </summary>
        public TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse(
            IRoutingSource routingSource, int httpStatusCode, string json) : base(Name, MediaTypeNames.Application.Json, routingSource.ReplyTo)
        {


            this.CorrelationId = routingSource.CorrelationId;

            this.HttpStatusCode = httpStatusCode;

            this.Json = json;
        }

        /// <summary>
        /// Failure reply: sets Error and leaves the body fields unset, so a body created here by
        /// the lazy loader serializes with HttpStatusCode 0 and a null Json.
        /// </summary>
        public TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponse(IRoutingSource routingSource, Error error) : base(Name, MediaTypeNames.Application.Json, routingSource.ReplyTo)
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

        [JsonIgnore]
        private TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string body = this.BodyString;
                    this._body = string.IsNullOrEmpty(body)
                        ? new TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody>(body, _converters);
                }

                return this._body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataPreprocessorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            // Example: status 404 with a null Json logs as "HttpStatusCode=404 | Json= | ".
            return string.Empty
                 + string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", this.HttpStatusCode)
                 + string.Format(CultureInfo.InvariantCulture, "Json={0} | ", this.Json);
        }

        /// <summary>
        /// Default converter set used by all serialization in this class except the Labview side of
        /// ToLv and FromLv.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
