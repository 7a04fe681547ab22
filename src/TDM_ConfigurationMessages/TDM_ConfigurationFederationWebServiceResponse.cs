/*
 * Defines a reply body holding an HTTP status code and a JSON text, plus the bus message that
 * carries it. Replies take their CorrelationId and destination from the request's routing source
 * and carry either a status code with text or an Error. Every field accessor forwards to one body
 * object that is parsed on first use and cached. GetMessageBodyAsBytes serializes that cached
 * object, and ToLv and FromLv convert the raw bytes of a GenericMessage between the .NET and
 * LabVIEW JSON forms.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    public class TDM_ConfigurationFederationWebServiceResponseBody
    {
        /// <summary>
        /// The keys httpStatusCode and json are the wire names, and a JSON text missing
        /// httpStatusCode reads as 0.
        /// </summary>
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
    }

    [Message(Name = TDM_ConfigurationFederationWebServiceResponse.Name)]
    public class TDM_ConfigurationFederationWebServiceResponse : ResponseMessage
    {
        #region ConstAndVar
      
        public const string Name = "TDM_ConfigurationFederationWebServiceResponse";
        
		private TDM_ConfigurationFederationWebServiceResponseBody _body;
        
        /// <summary>
        /// Shared by all instances and by the static ToLv and FromLv methods, so both directions
        /// use the same default converters.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        #endregion

        #region Constructors

        public TDM_ConfigurationFederationWebServiceResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationFederationWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json) : base(Name, ContentType, routingSource.ReplyTo)
        {
            // The CorrelationId lets the requester pair this reply with its request; the base
            // constructor is given the request's ReplyTo as the address.
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
                Json = json;
        }
        
        public TDM_ConfigurationFederationWebServiceResponse(IRoutingSource routingSource, Error error) : base(Name, ContentType, routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // The body fields stay unset here, so with an empty BodyString they read as 0 and
            // null.
            Error = error;
        }

        #endregion

        #region Fields
        [JsonIgnore]
        public int HttpStatusCode
        {
            get
            {
                return MessageBody.HttpStatusCode;
}
            set
            {
                MessageBody.HttpStatusCode = value;
            }
        }

        [JsonIgnore]
        public string Json
        {
            get
            {
                return MessageBody.Json;
}
            set
            {
                MessageBody.Json = value;
            }
        }
        #endregion

        #region Helpers

        [JsonIgnore]
        private TDM_ConfigurationFederationWebServiceResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string body = BodyString;

                    // Empty or null text yields a fresh default body rather than a parse, which
                    // the constructors' setters then fill.
                    _body = string.IsNullOrEmpty(body) ? new TDM_ConfigurationFederationWebServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationFederationWebServiceResponseBody>(body, _converters);
                }
                return _body;
            }
        }
        #endregion

        #region Base overrides

        protected override Byte[] GetMessageBodyAsBytes()
        {
            // A received body is parsed and written again with the same converters, not forwarded
            // as its original bytes.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        #endregion

        #region Serialization helpers

        /// <summary>
        /// Call this message in response to a GenericMessage received from across the message bus in order to re-serialize the message body
        /// into a form that is consumable by LabVIEW, that is, performs the necessary conversions to be runtime compatible with RapidJSON.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_ConfigurationFederationWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationFederationWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Parses with the .NET converters and writes with the LabVIEW converter, the opposite
            // of FromLv, replacing BodyBytes.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this message in response to a GenericMessage received from across the message bus in order to re-serialize the message body
        /// from a form produced by LabVIEW into a form that is computable by our .NET host code utilizing Json.NET types.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_ConfigurationFederationWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationFederationWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // Parses with the LabVIEW converter and writes with the .NET converters, replacing
            // BodyBytes in place.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        #endregion

        #region IMessageBodyLoggable Members

        public string GetBodyLogString()
        {
            string logString = string.Empty;
			
			// For example, 500 and {"e":1} give HttpStatusCode=500 | Json={"e":1} | with a
			// trailing separator, and a null Json logs as empty.
			logString += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
			logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
			
			
            return logString;
        }
		
        #endregion
    }
}
