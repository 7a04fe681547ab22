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
    public class TDM_ConfigurationGetFileCachePathResponseBody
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
    /// The message sent in response to a <see cref="NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages.TDM_ConfigurationGetFileCachePathRequest"/>.
    /// </summary>
    [MessageAttribute(Name = TDM_ConfigurationGetFileCachePathResponse.Name)]
    public class TDM_ConfigurationGetFileCachePathResponse : ResponseMessage
    {
        /// <summary>
        /// Describes the message type on the bus.
        /// </summary>
        public const string Name = "TDM_ConfigurationGetFileCachePathResponse";

        /// <summary>
        /// The message body
        /// </summary>
        private TDM_ConfigurationGetFileCachePathResponseBody _body;

        /// <summary>
        /// This is the shared default converter snapshot. The bus read and the bus write must use
        /// the same set.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region public constructors

        /// <summary>
        /// Use this constructor for deserializaing a received message.
        /// </summary>
        /// <param name="message">The base message being deserialized.</param> 
        public TDM_ConfigurationGetFileCachePathResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a TDM_ConfigurationGetFileCachePathResponse object that can be serialized and sent on the bus. 
        /// </summary>
        /// <param name="routingSource">The source from the request</param> 
        /// <param name="customHeader">The custom header</param>
        /// <param name="path">The path to the cache files. </param> 
        public TDM_ConfigurationGetFileCachePathResponse(IRoutingSource routingSource, CustomHeader customHeader, string path)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id taken from the request pairs this reply with its call. The reply
            // destination comes from ReplyTo in the base call.
            CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Path = path;
        }

        /// <summary>
        /// Use this constructor for returning an error message.
        /// </summary>
        /// <param name="routingSource">The T4 template message that is the subject of the response.</param>
        /// <param name="error">The <see cref="Error"/> to return.</param>
        public TDM_ConfigurationGetFileCachePathResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // The error path leaves the body unset. Reading it later gives values parsed from
            // BodyString, or nulls if that text is empty.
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
        private TDM_ConfigurationGetFileCachePathResponseBody MessageBody
        {
            get
            {
                // The body is parsed lazily on first access and then cached, so property writes
                // change the cached copy rather than BodyString.
                if (_body == null)
                {
                    var jsonBody = BodyString;
                    // Empty or null body text yields a body with a null header and a null path.
                    _body = string.IsNullOrEmpty(jsonBody) ? new TDM_ConfigurationGetFileCachePathResponseBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetFileCachePathResponseBody>(jsonBody, _converters);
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
            // This writes from the cached body, so values set through the properties after
            // construction are what go on the bus.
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
            // This parses bus JSON with the default converters and rewrites it with the LabVIEW
            // converter. BodyBytes is replaced only on success.
            var originalMessage = JsonConvert.DeserializeObject<TDM_ConfigurationGetFileCachePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(originalMessage, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts from LabVIEW format to needed m8n format
        /// </summary>
        /// <param name="generic">Generic base message to deserialize.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reverses ToLv. Members that are not on the body type are dropped.
            var m8nMessage = JsonConvert.DeserializeObject<TDM_ConfigurationGetFileCachePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m8nMessage, _converters));
        }

        public string GetBodyLogString()
        {
            var s = string.Empty;
            // The output looks like "CustomHeader= | Path=D:\files | ", with null values printed
            // as empty.
            s += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            s += string.Format(CultureInfo.InvariantCulture, "Path={0} | ", Path);
            return s;
        }
        #endregion
    }
}
