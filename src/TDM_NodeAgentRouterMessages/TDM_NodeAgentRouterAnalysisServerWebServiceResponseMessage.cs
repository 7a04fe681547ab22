/*
 * Carries the reply to an HTTP call over the message bus: an HTTP status code and a JSON string,
 * or an Error instead. The response is addressed to the requester's ReplyTo and copies its
 * CorrelationId. Its body is a lazily parsed object behind typed properties, serialized when body
 * bytes are requested, and ToLv and FromLv rewrite a raw GenericMessage body between the default
 * converters and LabviewJsonConverter.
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
    /// Wire shape of the response body, with keys fixed by the JsonProperty strings; a missing
    /// httpStatusCode key leaves the int at 0.
    /// </summary>
    public class TDM_NodeAgentRouterAnalysisServerWebServiceResponseBody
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
    public class TDM_NodeAgentRouterAnalysisServerWebServiceResponse : ResponseMessage
    {
    
        public const string Name = "TDM_NodeAgentRouterAnalysisServerWebServiceResponse";

        /// <summary>
        /// Null until MessageBody is first read, then shared by both properties.
        /// </summary>
        private TDM_NodeAgentRouterAnalysisServerWebServiceResponseBody _body;
        private static readonly JsonConverter[] _converters = DefaultConverters;
        //Constructor for incoming messages
        public TDM_NodeAgentRouterAnalysisServerWebServiceResponse(GenericMessage message)
            :base(message)
        {
        }

        //Constructor for outgoing messages
        public TDM_NodeAgentRouterAnalysisServerWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copied from the request so the reply can be paired with it; a null routingSource
            // already fails in the base constructor call.
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
            Json = json;
        }
       
        //Constructor for error
        public TDM_NodeAgentRouterAnalysisServerWebServiceResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error constructor sets no body fields; unless BodyString holds a body, reading
            // them gives HttpStatusCode 0 and Json null.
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
        private TDM_NodeAgentRouterAnalysisServerWebServiceResponseBody MessageBody
        {
            get
            {
                // Parsed once: a null or empty BodyString gives a default body with status 0,
                // otherwise it is deserialized with the default converters.
                if (_body == null)
                {
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
                                ? new TDM_NodeAgentRouterAnalysisServerWebServiceResponseBody()
                                : JsonConvert.DeserializeObject<TDM_NodeAgentRouterAnalysisServerWebServiceResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Writes the current body, including status 0 if none was set.
            return UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Static, in-place rewrite of a raw message body into the LabVIEW form; FromLv below
        /// undoes it.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterAnalysisServerWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

       public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterAnalysisServerWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = UTF8Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// For status 200 this yields "HttpStatusCode=200 | Json=... | ", with the separator after
        /// every field, the last one included.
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
