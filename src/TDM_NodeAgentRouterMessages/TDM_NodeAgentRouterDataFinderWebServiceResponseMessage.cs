/*
 * Carries the reply to an HTTP call over the message bus: an HTTP status code and a JSON string,
 * or an Error in their place. Outgoing responses go to the requester's ReplyTo and reuse its
 * CorrelationId. The body is parsed lazily into an object behind typed properties, serialized when
 * body bytes are requested, and ToLv and FromLv convert a raw GenericMessage body between the
 * default converters and LabviewJsonConverter.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using System.Text;
using System.Globalization;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentRouterMessages
{
    /// <summary>
    /// Wire shape of the response body; an absent httpStatusCode key leaves the int at 0.
    /// </summary>
    public class TDM_NodeAgentRouterDataFinderWebServiceResponseBody
    {
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode
        {
            get; set;
        }

        [JsonProperty("json")]
        public string Json
        {
            get; set;
        }
    }
    [MessageAttribute(Name = Name)]
    public class TDM_NodeAgentRouterDataFinderWebServiceResponse : ResponseMessage
    {
    
        public const string Name = "TDM_NodeAgentRouterDataFinderWebServiceResponse";

        /// <summary>
        /// Null until MessageBody is first read, then used by both properties.
        /// </summary>
        private TDM_NodeAgentRouterDataFinderWebServiceResponseBody _body;
        private static readonly JsonConverter[] _converters = DefaultConverters;
        //Constructor for incoming messages
        public TDM_NodeAgentRouterDataFinderWebServiceResponse(GenericMessage message)
            :base(message)
        {
        }

        //Constructor for outgoing messages
        public TDM_NodeAgentRouterDataFinderWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying the CorrelationId lets the requester match this reply; a null routingSource
            // fails already in the base constructor call.
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
            Json = json;
        }
       
        //Constructor for error
        public TDM_NodeAgentRouterDataFinderWebServiceResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // No body fields are set here; unless BodyString holds a body, they read as status 0
            // and Json null.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        [JsonIgnore]
        public int HttpStatusCode
        {
            get { return MessageBody.HttpStatusCode; }
            set { MessageBody.HttpStatusCode = value; }
        }

        [JsonIgnore]
        public string Json
        {
            get { return MessageBody.Json; }
            set { MessageBody.Json = value; }
        }

        [JsonIgnore]
        private TDM_NodeAgentRouterDataFinderWebServiceResponseBody MessageBody
        {
            get
            {
                // Parsed once: null or empty BodyString gives a default body with status 0,
                // otherwise the default converters deserialize it.
                if (_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                                ? new TDM_NodeAgentRouterDataFinderWebServiceResponseBody()
                                : JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataFinderWebServiceResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the current body, with status 0 if nothing set it.
            return UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Static, in-place rewrite of raw body bytes into the LabVIEW form; FromLv reverses it.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataFinderWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

       public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataFinderWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Status 404 gives "HttpStatusCode=404 | Json=... | ", with a separator after every field.
        /// </summary>
        public string GetBodyLogString()
        {
            string result = string.Empty;
                result += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
                result += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            return result;
        }
    }
}
