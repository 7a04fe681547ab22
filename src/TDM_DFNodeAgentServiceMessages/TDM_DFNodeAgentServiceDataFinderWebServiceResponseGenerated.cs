/*
 * Defines the reply to that web service request, carrying an HTTP status code and JSON text, or an
 * Error instead. As with the request, the fields live in a body object parsed lazily from
 * BodyString and cached. ToLv and FromLv rewrite a GenericMessage's bytes between the default
 * converters and LabviewJsonConverter.
 */
using System.Text;
using Newtonsoft.Json;
using System.Globalization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages;


namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
	#region Message Body
    public class TDM_DFNodeAgentServiceDataFinderWebServiceResponseBody
    {
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
    }
    #endregion Body
    #region Response
    [Message(Name = Name)]
    public class TDM_DFNodeAgentServiceDataFinderWebServiceResponse : ResponseMessage
    {
        public const string Name = "TDM_DFNodeAgentServiceDataFinderWebServiceResponse";

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        #region BodyProperties
        private TDM_DFNodeAgentServiceDataFinderWebServiceResponseBody _body;
        #endregion BodyProperties

        #region Constructor

        public TDM_DFNodeAgentServiceDataFinderWebServiceResponse(GenericMessage message) : base(message) { }

        /// <summary>
        /// Addresses the reply to routingSource.ReplyTo and copies its CorrelationId so the reply
        /// can be matched to the request it answers.
        /// </summary>
        public TDM_DFNodeAgentServiceDataFinderWebServiceResponse(IRoutingSource routingSource
			, int httpStatusCode
			, string json
			) : base(Name, "application/json", routingSource.ReplyTo)
        {
			CorrelationId = routingSource.CorrelationId;
			HttpStatusCode = httpStatusCode;
			Json = json;
		}

        /// <summary>
        /// Sets only Error and leaves the body untouched, so if it is later serialized it holds
        /// HttpStatusCode 0 and a null Json unless BodyString already held values.
        /// </summary>
        public TDM_DFNodeAgentServiceDataFinderWebServiceResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        #endregion

        #region BodyAccessors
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

        #endregion BodyAccessors
    
        #region Serialization

		/// <summary>
		/// Parsed once from BodyString and cached; an empty body string gives HttpStatusCode 0 and
		/// Json null.
		/// </summary>
		[JsonIgnore]
		private TDM_DFNodeAgentServiceDataFinderWebServiceResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var json = BodyString;
					_body = string.IsNullOrEmpty(json) ? new TDM_DFNodeAgentServiceDataFinderWebServiceResponseBody() : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataFinderWebServiceResponseBody>(json, _converters);
				}

				return _body;
			}
		}
        /// <summary>
        /// Writes the cached body as UTF-8 JSON, parsing BodyString first if nothing has set a
        /// field yet.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// The same in-place rewrite as the request's ToLv, typed on the response body; FromLv
        /// below is its reverse.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var _obj = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataFinderWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_obj, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var _obj = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceDataFinderWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(_obj, _converters));
        }

        /// <summary>
        /// Example: status 404 with Json "{}" logs 'HttpStatusCode=404 | Json={} | ', with the Json
        /// text written in full.
        /// </summary>
        public string GetBodyLogString()
		{
			var logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
            logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            return logString;
        }
        #endregion
    }
    #endregion
}
