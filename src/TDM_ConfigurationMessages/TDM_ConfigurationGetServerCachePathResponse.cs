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
    /// The message body of a response message containing information about where the server stores files.
    /// </summary>
    public class TDM_ConfigurationGetServerCachePathResponseBody
    {
        /// <summary>
        /// The custom header that accompanies this message
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// The path to the cache files.
        /// </summary>
        public string Path { get; set; }
    }

    /// <summary>
    /// The message sent in response to a <see cref="NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages.TDM_ConfigurationGetServerCachePathRequest"/>.
    /// </summary>
    [MessageAttribute(Name = TDM_ConfigurationGetServerCachePathResponse.Name)]
    public class TDM_ConfigurationGetServerCachePathResponse : ResponseMessage
    {
        /// <summary>
        /// Describes the message type on the bus.
        /// </summary>
        public const string Name = "TDM_ConfigurationGetServerCachePathResponse";

        /// <summary>
        /// The message body
        /// </summary>
        private TDM_ConfigurationGetServerCachePathResponseBody _body;

        /// <summary>
        /// Snapshot of the base class's default converters, shared by every instance. The bus JSON
        /// produced by GetMessageBodyAsBytes and read by MessageBody must use the same set, so
        /// change both together.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region public constructors

        /// <summary>
        /// Use this constructor for deserializaing a received message.
        /// </summary>
        /// <param name="message">The base message being deserialized.</param> 
        public TDM_ConfigurationGetServerCachePathResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a TDM_ConfigurationGetServerCachePathResponse object that can be serialized and sent on the bus. 
        /// </summary>
        /// <param name="routingSource">The source from the request</param> 
        /// <param name="customHeader">The custom header</param>
        /// <param name="path">The path to the cache files. </param> 
        public TDM_ConfigurationGetServerCachePathResponse(IRoutingSource routingSource, CustomHeader customHeader, string path)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id is copied from the request so the requester can match this reply
            // to its call; without it the reply reaches ReplyTo but cannot be paired.
            CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Path = path;
        }

        /// <summary>
        /// Use this constructor for returning an error message.
        /// </summary>
        /// <param name="routingSource">The T4 template message that is the subject of the response.</param>
        /// <param name="error">The <see cref="Error"/> to return.</param>
        public TDM_ConfigurationGetServerCachePathResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // On the error path the body stays unset. If it is read later, it is parsed from
            // BodyString or created empty, so CustomHeader and Path come back null.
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

        /// <summary>
        /// The path to the cache files.
        /// </summary>
        [JsonIgnore]
        public string Path
        {
            get
            {
                return MessageBody.Path;
            }
            set
            {
                MessageBody.Path = value;
            }
        }
        #endregion

        #region private properties

        /// <summary>
        /// JSON message body
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationGetServerCachePathResponseBody MessageBody
        {
            get
            {
                // The body is parsed from BodyString only on first access and then cached. Later
                // reads and property writes go to this object, and the bytes are rebuilt from it.
                if (_body == null)
                {
                    var jsonBody = BodyString;
                    // An empty or null body string gives a fresh body with all fields null, so a
                    // received message with no body reads as a null header and a null path instead
                    // of throwing.
                    _body = string.IsNullOrEmpty(jsonBody) ? new TDM_ConfigurationGetServerCachePathResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetServerCachePathResponseBody>(jsonBody, _converters);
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
            // This serializes the cached body, not BodyString, so values set through the
            // properties after construction are what go on the bus.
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
            // This reads the bus JSON with the default converters, then writes it with the LabVIEW
            // converter. A malformed body throws here, and BodyBytes is left unchanged because it
            // is only assigned after both steps succeed.
            var originalMessage = JsonConvert.DeserializeObject<TDM_ConfigurationGetServerCachePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(originalMessage, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts from LabVIEW format to needed m8n format
        /// </summary>
        /// <param name="generic">Generic base message to deserialize.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse of ToLv: it parses with the LabVIEW converter and writes with
            // the defaults. Input that is already in bus format is not detected.
            var m8nMessage = JsonConvert.DeserializeObject<TDM_ConfigurationGetServerCachePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m8nMessage, _converters));
        }

        public string GetBodyLogString()
        {
            // Each field is written as "Name=value | ", with null printed as empty, for example
            // "CustomHeader= | Path=C:\cache | ".
            var s = string.Empty;
            s += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            s += string.Format(CultureInfo.InvariantCulture, "Path={0} | ", Path);
            return s;
        }
        #endregion
    }
}
