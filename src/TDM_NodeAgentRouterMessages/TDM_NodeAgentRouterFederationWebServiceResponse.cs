/*
 * Defines a response message that carries either an HTTP status code with a JSON string, or an
 * Error. Its body class serializes the status and string under the keys httpStatusCode and json.
 * The reply constructors take an IRoutingSource, send to its ReplyTo and copy its CorrelationId.
 * The properties read and write a body object that MessageBody parses once from BodyString or
 * creates empty, and GetMessageBodyAsBytes serializes it. ToLv and FromLv convert a
 * GenericMessage's body bytes between the two converter sets.
 */
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentRouterMessages
{
    public class TDM_NodeAgentRouterFederationWebServiceResponseBody
    {
        /// <summary>
        /// An int, so a body created empty reads 0 rather than null.
        /// </summary>
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
    }

    [Message(Name = TDM_NodeAgentRouterFederationWebServiceResponse.Name)]
    public class TDM_NodeAgentRouterFederationWebServiceResponse : ResponseMessage
    {
        public const string Name = "TDM_NodeAgentRouterFederationWebServiceResponse";

        public TDM_NodeAgentRouterFederationWebServiceResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Success path: the status and payload go into the body, while CorrelationId is copied
        /// from the source so the reply carries the same identifier.
        /// </summary>
        public TDM_NodeAgentRouterFederationWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json)
            : base(Name, ApplicationJson, routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
            Json = json;
        }

        /// <summary>
        /// Only Error is set, and the body keeps its defaults. When the body starts empty,
        /// HttpStatusCode reads 0 and Json reads null.
        /// </summary>
        public TDM_NodeAgentRouterFederationWebServiceResponse(IRoutingSource routingSource, Error error)
            : base(Name, ApplicationJson, routingSource.ReplyTo)
        {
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

        /// <summary>
        /// Shared by all instances and by the static ToLv and FromLv methods.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        private TDM_NodeAgentRouterFederationWebServiceResponseBody _body;

        [JsonIgnore]
        private TDM_NodeAgentRouterFederationWebServiceResponseBody MessageBody
        {
            get
            {
                // Once set, _body is reused, so repeated property reads do not parse BodyString
                // again.
                if (_body == null)
                {
                    var json = BodyString;
                    _body = string.IsNullOrEmpty(json)
                                ? new TDM_NodeAgentRouterFederationWebServiceResponseBody()
                                : JsonConvert.DeserializeObject<TDM_NodeAgentRouterFederationWebServiceResponseBody>(json, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterFederationWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Input bytes are read with LabviewJsonConverter.Instance, and the result replaces
        /// BodyBytes, encoded with the default converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterFederationWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

		public string GetBodyLogString()
        {
            // Example: a 404 with Json null logs as "HttpStatusCode=404 | Json= | ", since a null
            // argument formats as empty text.
            return string.Empty + string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode) + string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
        }

    }
}
