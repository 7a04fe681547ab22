/*
 * Defines a response message that returns either an HTTP status code with a JSON string, or an
 * Error, to the sender of a routed message. Both constructors for outgoing replies address the
 * message to the source's ReplyTo and copy its CorrelationId. HttpStatusCode and Json read and
 * write a body object that MessageBody builds lazily from BodyString, and GetMessageBodyAsBytes
 * serializes that object. ToLv and FromLv convert a GenericMessage's body bytes between the
 * default converters and LabviewJsonConverter.Instance.
 */
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NodeAgentRouterMessages
{
    [Message(Name = TDM_NodeAgentRouterDataPreprocessorWebServiceResponse.Name)]
    public class TDM_NodeAgentRouterDataPreprocessorWebServiceResponse : ResponseMessage
    {
        public const string Name = "TDM_NodeAgentRouterDataPreprocessorWebServiceResponse";

        public TDM_NodeAgentRouterDataPreprocessorWebServiceResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// routingSource must not be null, because its ReplyTo is read in the base call before this
        /// constructor body runs.
        /// </summary>
        public TDM_NodeAgentRouterDataPreprocessorWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json)
            : base(Name, ApplicationJson, routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
            Json = json;
        }

        /// <summary>
        /// Error path: the body is not touched here. When serialized, it comes from MessageBody, so
        /// if BodyString is empty at that point, HttpStatusCode reads 0 and Json reads null.
        /// </summary>
        public TDM_NodeAgentRouterDataPreprocessorWebServiceResponse(IRoutingSource routingSource, Error error)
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

        private static readonly JsonConverter[] _converters = DefaultConverters;

        private TDM_NodeAgentRouterDataPreprocessorWebServiceResponseBody _body;

        [JsonIgnore]
        private TDM_NodeAgentRouterDataPreprocessorWebServiceResponseBody MessageBody
        {
            get
            {
                // Cached after the first parse; property setters change this object, not
                // BodyString.
                if (_body == null)
                {
                    var json = BodyString;
                    _body = string.IsNullOrEmpty(json)
                                ? new TDM_NodeAgentRouterDataPreprocessorWebServiceResponseBody()
                                : JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataPreprocessorWebServiceResponseBody>(json, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Reads with the default converters and writes back with LabviewJsonConverter.Instance,
        /// replacing BodyBytes in place; there is no empty-body check here.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataPreprocessorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_NodeAgentRouterDataPreprocessorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

		public string GetBodyLogString()
        {
            // Example: status 200 with Json {} logs as "HttpStatusCode=200 | Json={} | ".
            return string.Empty + string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode) + string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
        }

    }
}
