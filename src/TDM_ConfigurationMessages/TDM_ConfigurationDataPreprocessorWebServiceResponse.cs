/*
 * Defines a two-field JSON reply body, holding an HTTP status code and a JSON text, and the bus
 * message that wraps it. A reply is built from the request's routing source, either with a status
 * code and text or with an Error. Its fields go through properties that forward to one lazily
 * parsed body object. GetMessageBodyAsBytes serializes that object as UTF-8 JSON, and ToLv and
 * FromLv rewrite the raw bytes of a GenericMessage between the .NET and LabVIEW JSON forms.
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
    public class TDM_ConfigurationDataPreprocessorWebServiceResponseBody
    {
        /// <summary>
        /// The keys httpStatusCode and json are the wire names. A JSON text with no httpStatusCode
        /// key reads as 0.
        /// </summary>
        [JsonProperty("httpStatusCode")]
        public int HttpStatusCode { get; set; }
        [JsonProperty("json")]
        public string Json { get; set; }
    }

    [Message(Name = TDM_ConfigurationDataPreprocessorWebServiceResponse.Name)]
    public class TDM_ConfigurationDataPreprocessorWebServiceResponse : ResponseMessage
    {
        #region ConstAndVar
      
        public const string Name = "TDM_ConfigurationDataPreprocessorWebServiceResponse";
        
		private TDM_ConfigurationDataPreprocessorWebServiceResponseBody _body;
        
        /// <summary>
        /// Because this field is static, every instance and the static ToLv and FromLv methods use
        /// the same converter array taken from MessageBase.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        #endregion

        #region Constructors

        public TDM_ConfigurationDataPreprocessorWebServiceResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationDataPreprocessorWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json) : base(Name, ContentType, routingSource.ReplyTo)
        {
            // Copied so the caller can match this reply to its request; the base constructor is
            // given the request's ReplyTo as the address.
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
                Json = json;
        }
        
        public TDM_ConfigurationDataPreprocessorWebServiceResponse(IRoutingSource routingSource, Error error) : base(Name, ContentType, routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // The body fields are left unset, so with an empty BodyString they read as 0 and null.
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
        private TDM_ConfigurationDataPreprocessorWebServiceResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string body = BodyString;

                    // Empty or null text gives a default body instead of a parse, so the setters
                    // in the constructors have an object to write to.
                    _body = string.IsNullOrEmpty(body) ? new TDM_ConfigurationDataPreprocessorWebServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationDataPreprocessorWebServiceResponseBody>(body, _converters);
                }
                return _body;
            }
        }
        #endregion

        #region Base overrides

        protected override Byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached object, so a received body is parsed and rewritten rather than
            // passed through byte for byte.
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
            TDM_ConfigurationDataPreprocessorWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationDataPreprocessorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this message in response to a GenericMessage received from across the message bus in order to re-serialize the message body
        /// from a form produced by LabVIEW into a form that is computable by our .NET host code utilizing Json.NET types.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // The inverse of ToLv: the body is parsed with the LabVIEW converter, written with the
            // .NET converters, and BodyBytes is replaced.
            TDM_ConfigurationDataPreprocessorWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationDataPreprocessorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        #endregion

        #region IMessageBodyLoggable Members

        public string GetBodyLogString()
        {
            string logString = string.Empty;
			
			// For example, a 404 status with a null Json logs as HttpStatusCode=404 | Json= |
			// because a null argument formats as empty.
			logString += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
			logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
			
			
            return logString;
        }
		
        #endregion
    }
}
