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
    public class TDM_ConfigurationSetFileCachePathResponseBody
    {
        /// <summary>
        /// The custom header that accompanies this message
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// The message sent in response to a <see cref="NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages.TDM_ConfigurationSetFileCachePathRequest"/>.
    /// </summary>
    [MessageAttribute(Name = TDM_ConfigurationSetFileCachePathResponse.Name)]
    public class TDM_ConfigurationSetFileCachePathResponse : ResponseMessage
    {
        /// <summary>
        /// Describes the message type on the bus.
        /// </summary>
        public const string Name = "TDM_ConfigurationSetFileCachePathResponse";

        /// <summary>
        /// The message body
        /// </summary>
        private TDM_ConfigurationSetFileCachePathResponseBody _body;

        /// <summary>
        /// This is the shared default converter snapshot. Reading and writing bus JSON must use the
        /// same one.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region public constructors

        /// <summary>
        /// Use this constructor for deserializaing a received message.
        /// </summary>
        /// <param name="message">The base message being deserialized.</param> 
        public TDM_ConfigurationSetFileCachePathResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a TDM_ConfigurationSetFileCachePathResponse object that can be serialized and sent on the bus. 
        /// </summary>
        /// <param name="routingSource">The source from the request</param> 
        /// <param name="customHeader">The custom header</param>
        public TDM_ConfigurationSetFileCachePathResponse(IRoutingSource routingSource, CustomHeader customHeader)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The reply goes to the request's ReplyTo and carries its correlation id, so the
            // requester can pair it with the call.
            CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
        }

        /// <summary>
        /// Use this constructor for returning an error message.
        /// </summary>
        /// <param name="routingSource">The T4 template message that is the subject of the response.</param>
        /// <param name="error">The <see cref="Error"/> to return.</param>
        public TDM_ConfigurationSetFileCachePathResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // The error constructor leaves the body unset, so a later read of CustomHeader parses
            // BodyString or returns null.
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
        private TDM_ConfigurationSetFileCachePathResponseBody MessageBody
        {
            get
            {
                // The body is parsed once and cached. Property writes change this object, not
                // BodyString.
                if (_body == null)
                {
                    var jsonBody = BodyString;
                    // Empty or null text gives a body with a null header and no exception.
                    _body = string.IsNullOrEmpty(jsonBody) ? new TDM_ConfigurationSetFileCachePathResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetFileCachePathResponseBody>(jsonBody, _converters);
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
            // The bytes are built from the cached body, so they reflect the current header value.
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
            // BodyBytes changes only when both steps succeed.
            var originalMessage = JsonConvert.DeserializeObject<TDM_ConfigurationSetFileCachePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(originalMessage, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts from LabVIEW format to needed m8n format
        /// </summary>
        /// <param name="generic">Generic base message to deserialize.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reverses ToLv. Only the header member survives the conversion.
            var m8nMessage = JsonConvert.DeserializeObject<TDM_ConfigurationSetFileCachePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m8nMessage, _converters));
        }

        public string GetBodyLogString()
        {
            var s = string.Empty;
            // The log line holds only the header, printed as "CustomHeader= | " when it is null.
            s += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return s;
        }
        #endregion
    }
}
