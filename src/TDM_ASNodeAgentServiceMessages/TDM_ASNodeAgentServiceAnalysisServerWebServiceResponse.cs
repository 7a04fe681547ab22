#pragma warning disable 1591
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    using System.ComponentModel.Composition;
    using System.Globalization;
    using System.Text;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using Newtonsoft.Json;

    /// <summary>Intermediate class for (de)serializing the message body of the response message for a web service request.</summary>
    public class TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody
    {
        /// <summary>
        /// Http status code for the web service response or for failures while processing the request.
        /// </summary>
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }

        /// <summary>
        /// JSON string contained in the response or informations about failures in requests.
        /// </summary>
        [JsonProperty("json")]
        public string Json { get; set; }
    }

    /// <summary>Response to the web server request.</summary>
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse : ResponseMessage
    {
        /// <summary>Name of the message for the message bus.</summary>
        public const string Name = "TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse";

        /// <summary>
        /// Responses take no routing constant; the constructors address them through
        /// routingSource.ReplyTo.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody _body;

        /// <summary>Default constructor.</summary>
        /// <param name="message">Generic representation of the message.</param>
        public TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>Constructor for new messages.</summary>
        /// <param name="routingSource">A class that implements the IRoutingSource interface.</param>
        /// <param name="httpStatusCode">Http status code for the web service response or for failures while processing the request.</param>
        /// <param name="json">JSON string contained in the response.</param>
        public TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying the correlation id is what lets the requester match this reply to its
            // request; omitting it would orphan the response.
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
            Json = json;
        }

        /// <summary>Constructor for error messages.</summary>
        /// <param name="routingSource">A class that implements the IRoutingSource interface.</param>
        /// <param name="error">Error object containing details of the error.</param>
        public TDM_ASNodeAgentServiceAnalysisServerWebServiceResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // An error response leaves the body empty, so HttpStatusCode reads back as 0 and Json
            // as null unless they are set separately.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
        /// Http status code for the web service response or for failures while processing the request.
        /// </summary>
        [JsonIgnore]
        public int HttpStatusCode
        {
            get => MessageBody.HttpStatusCode;
            set => MessageBody.HttpStatusCode = value;
        }

        /// <summary>
        /// JSON string contained in the response or informations about failures in requests.
        /// </summary>
        [JsonIgnore]
        public string Json
        {
            get => MessageBody.Json;
            set => MessageBody.Json = value;
        }

        /// <summary>
        /// Lazily parsed body, cached after the first access; an empty body gives HttpStatusCode 0
        /// and Json null.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // A missing body is not an error, but malformed JSON throws here on the first
                    // property access.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody>(bodyString, _converters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Writes the cached body object; values set through properties are only sent through this
        /// method.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message that is received from the message bus to valid for RTE.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void ToLv(GenericMessage generic)
        {
            // Converts bus JSON to the runtime format in place; running it twice would re-read
            // already converted text with the wrong converters.
            TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message that is received from RTE to valid for the message bus.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void FromLv(GenericMessage generic)
        {
            // Converts runtime JSON back to the bus format in place; it is the inverse of ToLv.
            TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceAnalysisServerWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, _converters));
        }

        /// <summary>
        /// Gets the logged string of the body of the message.
        /// </summary>
        /// <returns>The content of the message as a string.</returns>
        public string GetBodyLogString()
        {
            string ret = string.Empty;
            // An int is always formatted, so a body that was never set logs as 0 rather than as an
            // empty value.
            ret = ret + string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            return ret;
        }
    }
}
#pragma warning restore 1591
