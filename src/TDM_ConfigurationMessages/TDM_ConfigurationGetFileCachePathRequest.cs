using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    /// <summary>
    /// The message body of a request message containing information about where the server stores files.
    /// </summary>
    public class TDM_ConfigurationGetFileCachePathRequestBody
    {
        /// <summary>
        /// The custom header that accompanies this message
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }

    /// <summary>
    /// The message for requesting information about where the server stores files.
    /// </summary>
    [MessageAttribute(Name = TDM_ConfigurationGetFileCachePathRequest.Name)]
    public class TDM_ConfigurationGetFileCachePathRequest : RequestMessage
    {
        /// <summary>
        /// Describes the message type on the bus.
        /// </summary>
        public const string Name = "TDM_ConfigurationGetFileCachePathRequest";

        /// <summary>
        /// The destination we're pushing this message to.
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";

        /// <summary>
        /// The message body
        /// </summary>
        private TDM_ConfigurationGetFileCachePathRequestBody _body;

        /// <summary>
        /// This is the default converter snapshot shared by all instances; reading and writing bus
        /// JSON both depend on it.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region public constructors

        /// <summary>
        /// Use this constructor for deserializaing a received message.
        /// </summary>
        /// <param name="message">The base message being deserialized.</param> 
        public TDM_ConfigurationGetFileCachePathRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a TDM_ConfigurationGetFileCachePathRequest object that can be serialized and sent on the bus. 
        /// </summary>
        /// <param name="customHeader">The custom header</param>
        public TDM_ConfigurationGetFileCachePathRequest(CustomHeader customHeader)
            : base(Name, "application/json", RoutingParam)
        {
            // Setting the header creates the body lazily. For a new request BodyString is expected
            // to be empty, so a blank body is created first.
            this.CustomHeader = customHeader;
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
        private TDM_ConfigurationGetFileCachePathRequestBody MessageBody
        {
            get
            {
                // The body is parsed once and cached. Later changes to BodyString are not seen
                // through the properties.
                if (_body == null)
                {
                    var jsonBody = BodyString;
                    // Empty or null text gives a body with a null header rather than an exception.
                    _body = string.IsNullOrEmpty(jsonBody) ? new TDM_ConfigurationGetFileCachePathRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationGetFileCachePathRequestBody>(jsonBody, _converters);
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
            // This serializes the cached body, so the header set after construction is included in
            // the bytes.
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
            // This converts bus JSON to LabVIEW JSON in place. Bad input throws, and BodyBytes is
            // left as it was.
            var originalMessage = JsonConvert.DeserializeObject<TDM_ConfigurationGetFileCachePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(originalMessage, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts from LabVIEW format to needed m8n format
        /// </summary>
        /// <param name="generic">Generic base message to deserialize.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reverses ToLv using the LabVIEW converter for parsing. Only the header member
            // survives the conversion.
            var m8nMessage = JsonConvert.DeserializeObject<TDM_ConfigurationGetFileCachePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m8nMessage, _converters));
        }

        public string GetBodyLogString()
        {
            var s = string.Empty;
            s += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return s;
        }
        #endregion
    }
}
