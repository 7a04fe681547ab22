/*
 * Describes an HTTP call as a JSON message body for the message bus: URL, method, string
 * parameters, operation and environment ids, a JSON payload and a user. The request class exposes
 * the body through typed properties backed by a lazily parsed body object, and serializes that
 * object when the body bytes are requested. Static ToLv and FromLv helpers rewrite a raw
 * GenericMessage body between the default converters and LabviewJsonConverter.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentRouterMessages
{
    /// <summary>
    /// Serialization shape of the body; the JsonProperty strings, not the C# names, set the
    /// camelCase keys used on the wire, so changing a key string changes what MessageBody, ToLv and
    /// FromLv read and write.
    /// </summary>
    public class TDM_NodeAgentRouterAnalysisServerWebServiceRequestBody
    {
        [JsonProperty("url")]
        public string Url
        {
            get; set;
        }

        [JsonProperty("httpMethod")]
        public string HttpMethod
        {
            get; set;
        }

        [JsonProperty("webParameters")]
        public Dictionary<string, string> WebParameters
        {
            get; set;
        }

        [JsonProperty("operationId")]
        public string OperationId
        {
            get; set;
        }

        [JsonProperty("environmentId")]
        public string EnvironmentId
        {
            get; set;
        }

        [JsonProperty("json")]
        public string Json
        {
            get; set;
        }

        [JsonProperty("user")]
        public string User
        {
            get; set;
        }
    }
    [MessageAttribute(Name = Name)]
    public class TDM_NodeAgentRouterAnalysisServerWebServiceRequest : RequestMessage
    {
        
        /// <summary>
        /// Shared by the MessageAttribute and the outgoing constructor, so both name the message
        /// the same way.
        /// </summary>
        public const string Name = "TDM_NodeAgentRouterAnalysisServerWebServiceRequest";
        private const string RoutingParam = "TDM_NodeAgentRouter";
        /// <summary>
        /// Null until MessageBody is first read; afterwards every property reads and writes this
        /// one instance.
        /// </summary>
        private TDM_NodeAgentRouterAnalysisServerWebServiceRequestBody _body;
       /// <summary>
       /// Read once at type initialization and used for every non-LabVIEW parse and write in this
       /// class.
       /// </summary>
       private static readonly JsonConverter[] _converters = DefaultConverters;
        //Constructor for incoming messages
        public TDM_NodeAgentRouterAnalysisServerWebServiceRequest(GenericMessage message)
            :base(message)
        {
        }

        //Constructor for outgoing messages
        public TDM_NodeAgentRouterAnalysisServerWebServiceRequest(string url, string httpMethod, Dictionary<string, string> webParameters, string operationId, string environmentId, string json, string user)
            : base(Name, "application/json", RoutingParam)
        {
            // Each setter goes through MessageBody, so the first assignment creates the body and
            // the rest fill that same instance.
            Url = url;
            HttpMethod = httpMethod;
            WebParameters = webParameters;
            OperationId = operationId;
            EnvironmentId = environmentId;
            Json = json;
            User = user;
        }
       
        /// <summary>
        /// Marked to be skipped by Json.NET; the value is serialized only inside the body object.
        /// </summary>
        [JsonIgnore]
        public string Url
        {
            get { return MessageBody.Url; }
            set { MessageBody.Url = value; }
        }

        [JsonIgnore]
        public string HttpMethod
        {
            get { return MessageBody.HttpMethod; }
            set { MessageBody.HttpMethod = value; }
        }

        [JsonIgnore]
        public Dictionary<string, string> WebParameters
        {
            get { return MessageBody.WebParameters; }
            set { MessageBody.WebParameters = value; }
        }

        [JsonIgnore]
        public string OperationId
        {
            get { return MessageBody.OperationId; }
            set { MessageBody.OperationId = value; }
        }

        [JsonIgnore]
        public string EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }

        [JsonIgnore]
        public string Json
        {
            get { return MessageBody.Json; }
            set { MessageBody.Json = value; }
        }

        [JsonIgnore]
        public string User
        {
            get { return MessageBody.User; }
            set { MessageBody.User = value; }
        }

        [JsonIgnore]
        private TDM_NodeAgentRouterAnalysisServerWebServiceRequestBody MessageBody
        {
            get
            {
                // Parsed once: a null or empty BodyString gives a body with every field null,
                // otherwise it is deserialized with the default converters; once _body is set,
                // BodyString is not read again.
                if (_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                                ? new TDM_NodeAgentRouterAnalysisServerWebServiceRequestBody()
                                : JsonConvert.DeserializeObject<TDM_NodeAgentRouterAnalysisServerWebServiceRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the current body object, so property changes made after parsing are what
            // gets written.
            return UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Static and in place: parses the raw bytes with the default converters and overwrites
        /// BodyBytes with the same body written by LabviewJsonConverter; FromLv is the reverse.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterAnalysisServerWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody,LabviewJsonConverter.Instance));
        }

       public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterAnalysisServerWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Each field is appended as "Key=value | ", trailing separator included, e.g. Url "/a",
        /// method "GET" and null parameters start "Url=/a | HttpMethod=GET | WebParameters.Count=0
        /// | "; null strings print as empty, and the whole Json payload is included.
        /// </summary>
        public string GetBodyLogString()
        {
            string result = string.Empty;
                result += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
                result += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
                result += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters?.Count ?? 0);
                result += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId);
                result += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
                result += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
                result += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return result;
        }
    }
}
