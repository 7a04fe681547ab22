/*
 * Wraps a reply message whose JSON body carries an HTTP status code and a JSON text. Properties
 * read and write one body object that is parsed lazily. A received GenericMessage is wrapped by
 * the first constructor, and its body is parsed the first time a property is read. The other two
 * constructors address a reply to the sender of a request and fill the body through the same
 * properties. GetMessageBodyAsBytes serializes the cached body, so anything set before that call
 * is sent. ToLv and FromLv rewrite the raw bytes of a GenericMessage and never touch an instance.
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
    [Message(Name = TDM_ConfigurationDataNavigatorWebServiceResponse.Name)]
    public class TDM_ConfigurationDataNavigatorWebServiceResponse : ResponseMessage
    {
        #region ConstAndVar
      
        /// <summary>
        /// The Message attribute above uses this same constant, so the registered name and the
        /// class constant cannot differ.
        /// </summary>
        public const string Name = "TDM_ConfigurationDataNavigatorWebServiceResponse";
        
		/// <summary>
		/// Holds the cached parsed body. It stays null until MessageBody is first read; after that,
		/// every property reads and writes this one object.
		/// </summary>
		private TDM_ConfigurationDataNavigatorWebServiceResponseBody _body;
        
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        #endregion

        #region Constructors

        public TDM_ConfigurationDataNavigatorWebServiceResponse(GenericMessage message) : base(message)
        {
        }

        public TDM_ConfigurationDataNavigatorWebServiceResponse(IRoutingSource routingSource, int httpStatusCode, string json) : base(Name, ContentType, routingSource.ReplyTo)
        {
            // Copying the request's CorrelationId lets the receiver pair this reply with its
            // request, and the base constructor is given the request's ReplyTo as the address.
            CorrelationId = routingSource.CorrelationId;
            HttpStatusCode = httpStatusCode;
                Json = json;
        }
        
        public TDM_ConfigurationDataNavigatorWebServiceResponse(IRoutingSource routingSource, Error error) : base(Name, ContentType, routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // Only Error is set here. If BodyString is empty, the body later reads as
            // HttpStatusCode 0 and a null Json.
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
        private TDM_ConfigurationDataNavigatorWebServiceResponseBody MessageBody
        {
            get
            {
                // Parsing happens only once. After that, _body is reused, so later changes to
                // BodyString are not seen.
                if (_body == null)
                {
                    string body = BodyString;

                    // An empty or null body yields a default object (HttpStatusCode 0, Json null)
                    // instead of a parse, which gives a new message's setters an object to write
                    // to.
                    _body = string.IsNullOrEmpty(body) ? new TDM_ConfigurationDataNavigatorWebServiceResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationDataNavigatorWebServiceResponseBody>(body, _converters);
                }
                return _body;
            }
        }
        #endregion

        #region Base overrides

        protected override Byte[] GetMessageBodyAsBytes()
        {
            // Going through MessageBody means an unread incoming body is parsed and re-serialized
            // with the same converters rather than sent as its original bytes.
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
            TDM_ConfigurationDataNavigatorWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationDataNavigatorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // The body is read with the .NET converters and written back with the LabVIEW
            // converter, the reverse of FromLv, and BodyBytes is replaced in place.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Call this message in response to a GenericMessage received from across the message bus in order to re-serialize the message body
        /// from a form produced by LabVIEW into a form that is computable by our .NET host code utilizing Json.NET types.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_ConfigurationDataNavigatorWebServiceResponseBody body = JsonConvert.DeserializeObject<TDM_ConfigurationDataNavigatorWebServiceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        #endregion

        #region IMessageBodyLoggable Members

        public string GetBodyLogString()
        {
            string logString = string.Empty;
			
			// Each field is written as Name=value followed by " | ". For example, 200 and
			// {"ok":true} give HttpStatusCode=200 | Json={"ok":true} | with a trailing separator,
			// and a null Json prints as empty.
			logString += string.Format(CultureInfo.InvariantCulture, "HttpStatusCode={0} | ", HttpStatusCode);
			logString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
			
			
            return logString;
        }
		
        #endregion
    }
}
