/*
 * Describes an HTTP call as a JSON message body for the message bus: URL, method, string
 * parameters, operation and environment ids, a JSON payload and a user. The request class keeps
 * the body as a lazily parsed object behind typed properties; incoming messages parse BodyString
 * on first access, outgoing ones fill a fresh body through the same setters. GetMessageBodyAsBytes
 * serializes that object at send time, and the static ToLv and FromLv helpers convert a raw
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
    /// Serialization shape of the body; the JsonProperty strings, not the C# names, decide the
    /// camelCase keys on the wire.
    /// </summary>
    public class TDM_NodeAgentRouterDataFinderWebServiceRequestBody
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
    public class TDM_NodeAgentRouterDataFinderWebServiceRequest : RequestMessage
    {
        
        /// <summary>
        /// Used both by the MessageAttribute and as the message name in the outgoing constructor,
        /// keeping them identical.
        /// </summary>
        public const string Name = "TDM_NodeAgentRouterDataFinderWebServiceRequest";
        private const string RoutingParam = "TDM_NodeAgentRouter";
        /// <summary>
        /// Stays null until MessageBody is first read; from then on all properties share this
        /// instance.
        /// </summary>
        private TDM_NodeAgentRouterDataFinderWebServiceRequestBody _body;
       /// <summary>
       /// Taken once at type initialization and reused for every non-LabVIEW parse and write here.
       /// </summary>
       private static readonly JsonConverter[] _converters = DefaultConverters;
        //Constructor for incoming messages
        public TDM_NodeAgentRouterDataFinderWebServiceRequest(GenericMessage message)
            :base(message)
        {
        }

        //Constructor for outgoing messages
        public TDM_NodeAgentRouterDataFinderWebServiceRequest(string url, string httpMethod, Dictionary<string, string> webParameters, string operationId, string environmentId, string json, string user)
            : base(Name, "application/json", RoutingParam)
        {
            // The first setter triggers MessageBody, which creates the body; the remaining setters
            // write into it.
            Url = url;
            HttpMethod = httpMethod;
            WebParameters = webParameters;
            OperationId = operationId;
            EnvironmentId = environmentId;
            Json = json;
            User = user;
        }
       
        /// <summary>
        /// Skipped by Json.NET; the value is serialized only as part of the body object.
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
        private TDM_NodeAgentRouterDataFinderWebServiceRequestBody MessageBody
        {
            get
            {
                // Parse only once: a null or empty BodyString yields a body with all fields null,
                // anything else is deserialized with the default converters; BodyString is not
                // consulted again after that.
                if (_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                                ? new TDM_NodeAgentRouterDataFinderWebServiceRequestBody()
                                : JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataFinderWebServiceRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Goes through MessageBody, so edits made to the properties after parsing are what is
            // serialized.
            return UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Static and in place: reads BodyBytes with the default converters and replaces them with
        /// the same body written by LabviewJsonConverter; FromLv does the opposite.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataFinderWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody,LabviewJsonConverter.Instance));
        }

       public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataFinderWebServiceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Appends "Key=value | " per field, trailing separator included; e.g. Url "/b", method
        /// "POST" and two parameters begin "Url=/b | HttpMethod=POST | WebParameters.Count=2 | ".
        /// Null strings print as empty, and the full Json payload is logged.
        /// </summary>
        public string GetBodyLogString()
        {
            string result = string.Empty;
                result += string.Format(CultureInfo.InvariantCulture, "Url={0} | ", Url);
                result += string.Format(CultureInfo.InvariantCulture, "HttpMethod={0} | ", HttpMethod);
                // Only the count of parameters is logged, and a null dictionary counts as 0.
                result += string.Format(CultureInfo.InvariantCulture, "WebParameters.Count={0} | ", WebParameters?.Count ?? 0);
                result += string.Format(CultureInfo.InvariantCulture, "OperationId={0} | ", OperationId);
                result += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
                result += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
                result += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return result;
        }
    }
}
