/*
 * Describes an HTTP call as a JSON message body for the message bus: URL, method, string
 * parameters, operation and environment ids, a JSON payload and a user. The request class wraps a
 * lazily parsed body object in typed properties, so incoming and outgoing messages share one path
 * for reading and writing fields. GetMessageBodyAsBytes serializes the object when the body is
 * needed, and static ToLv and FromLv rewrite a raw GenericMessage body between the default
 * converters and LabviewJsonConverter.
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
    /// Serialization shape of the body; the JsonProperty strings fix the camelCase keys,
    /// independent of the C# property names.
    /// </summary>
    public class TDM_NodeAgentRouterDataPreprocessorWebServiceRequestBody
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
    public class TDM_NodeAgentRouterDataPreprocessorWebServiceRequest : RequestMessage
    {
        
        /// <summary>
        /// Feeds both the MessageAttribute and the outgoing constructor, so the registered name and
        /// the sent name match.
        /// </summary>
        public const string Name = "TDM_NodeAgentRouterDataPreprocessorWebServiceRequest";
        private const string RoutingParam = "TDM_NodeAgentRouter";
        /// <summary>
        /// Null until MessageBody is first read; every property then works on this one object.
        /// </summary>
        private TDM_NodeAgentRouterDataPreprocessorWebServiceRequestBody _body;
       /// <summary>
       /// Captured once at type initialization and used for each non-LabVIEW conversion in this
       /// class.
       /// </summary>
       private static readonly JsonConverter[] _converters = DefaultConverters;
        //Constructor for incoming messages
        public TDM_NodeAgentRouterDataPreprocessorWebServiceRequest(GenericMessage message)
            :base(message)
        {
        }

        //Constructor for outgoing messages
        public TDM_NodeAgentRouterDataPreprocessorWebServiceRequest(string url, string httpMethod, Dictionary<string, string> webParameters, string operationId, string environmentId, string json, string user)
            : base(Name, "application/json", RoutingParam)
        {
            // Every setter routes through MessageBody: the first creates the body, the others fill
            // it.
            Url = url;
            HttpMethod = httpMethod;
            WebParameters = webParameters;
            OperationId = operationId;
            EnvironmentId = environmentId;
            Json = json;
            User = user;
        }
       
        /// <summary>
        /// Skipped by Json.NET, since the value is serialized only within the body object.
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
        private TDM_NodeAgentRouterDataPreprocessorWebServiceRequestBody MessageBody
        {
            get
            {
                // Lazy, one-time parse: empty or null BodyString gives a body with all fields
                // null, otherwise the default converters deserialize it; after that BodyString is
                // ignored.
                if (_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                                ? new TDM_NodeAgentRouterDataPreprocessorWebServiceRequestBody()
                                : JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataPreprocessorWebServiceRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the live body object, so property edits after parsing reach the outgoing
            // bytes.
            return UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Static and in place: parses BodyBytes with the default converters, then overwrites them
        /// with the same body written by LabviewJsonConverter; FromLv goes the other way.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataPreprocessorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody,LabviewJsonConverter.Instance));
        }

       public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataPreprocessorWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Each field becomes "Key=value | ", separator after the last as well; Url "/c", method
        /// "PUT" and null parameters start "Url=/c | HttpMethod=PUT | WebParameters.Count=0 | ".
        /// Null strings print as empty and the entire Json payload appears.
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
