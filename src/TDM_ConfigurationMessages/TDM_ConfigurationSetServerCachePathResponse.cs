using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// The message body of a response message communicating whether the server successfully stored a path
    /// </summary>
    public class TDM_ConfigurationSetServerCachePathResponseBody
    {
        /// <summary>
        /// The custom header that accompanies this message
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// The message sent in response to a <see cref="NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages.TDM_ConfigurationSetServerCachePathRequest"/>.
    /// </summary>
    [MessageAttribute(Name = TDM_ConfigurationSetServerCachePathResponse.Name)]
    public class TDM_ConfigurationSetServerCachePathResponse : ResponseMessage
    {
        /// <summary>
        /// Describes the message type on the bus.
        /// </summary>
        public const string Name = "TDM_ConfigurationSetServerCachePathResponse";

        /// <summary>
        /// The message body
        /// </summary>
        private TDM_ConfigurationSetServerCachePathResponseBody _body;

        /// <summary>
        /// This is the shared default converter snapshot. Reading and writing bus JSON must agree
        /// on it.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region public constructors

        /// <summary>
        /// Use this constructor for deserializaing a received message.
        /// </summary>
        /// <param name="message">The base message being deserialized.</param> 
        public TDM_ConfigurationSetServerCachePathResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a TDM_ConfigurationSetServerCachePathResponse object that can be serialized and sent on the bus. 
        /// </summary>
        /// <param name="routingSource">The source from the request</param> 
        /// <param name="customHeader">The custom header</param>
        public TDM_ConfigurationSetServerCachePathResponse(IRoutingSource routingSource, CustomHeader customHeader)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The reply is routed to the request's ReplyTo and carries its correlation id. Both
            // come from the routing source, so a null routingSource throws before any field is
            // set.
            CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
        }

        /// <summary>
        /// Use this constructor for returning an error message.
        /// </summary>
        /// <param name="routingSource">The T4 template message that is the subject of the response.</param>
        /// <param name="error">The <see cref="Error"/> to return.</param>
        public TDM_ConfigurationSetServerCachePathResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // The error constructor leaves the body unset. A later read of CustomHeader parses
            // BodyString or returns a new empty body, which gives null.
            Error = error;
        }
        #endregion

        #region public properties

        /// <summary>
        /// The custom header that accompanies this message
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        #endregion

        #region private properties

        /// <summary>
        /// JSON message body
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationSetServerCachePathResponseBody MessageBody
        {
            get
            {
                // The body is parsed from BodyString only once. After that, writes through
                // CustomHeader change this cached object, and BodyString is not re-read.
                if (_body == null)
                {
                    var jsonBody = BodyString;
                    // An empty or null body text becomes a body with a null header. This lets a
                    // response with no body still be read without an exception.
                    _body = string.IsNullOrEmpty(jsonBody) ? new TDM_ConfigurationSetServerCachePathResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetServerCachePathResponseBody>(jsonBody, _converters);
                }
                return _body;
            }
        }
        #endregion
        #region protected methods

        /// <summary>
        /// Gets the message body as UTF8 Bytes.
        /// </summary>
        /// <returns></returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The output is built from the cached body, so the bytes reflect the current property
            // values rather than the received text.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        #region public methods

        /// <summary>
        /// Serialize and convert to use required by LabVIEW/VMX.
        /// </summary>
        /// <param name="generic">Generic base message to serialize.</param> 
        // NOTE: the name of method should be the same
        public static void ToLv(GenericMessage generic)
        {
            // This parses with the bus converters and re-emits with the LabVIEW converter.
            // BodyBytes is replaced only if both steps complete.
            var originalMessage = JsonConvert.DeserializeObject<TDM_ConfigurationSetServerCachePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(originalMessage, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts from LabVIEW format to needed m8n format
        /// </summary>
        /// <param name="generic">Generic base message to deserialize.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reverses ToLv. Members not defined on the body type are lost in the round trip.
            var m8nMessage = JsonConvert.DeserializeObject<TDM_ConfigurationSetServerCachePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m8nMessage, _converters));
        }

        public string GetBodyLogString()
        {
            var s = string.Empty;
            // The log line holds only the header, for example "CustomHeader= | " when it is null.
            s += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return s;
        }
        #endregion
    }
}
