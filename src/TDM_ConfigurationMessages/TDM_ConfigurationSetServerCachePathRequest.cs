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
    /// The message body of a request message containing information about where the server should store files.
    /// </summary>
    public class TDM_ConfigurationSetServerCachePathRequestBody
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
    /// The message for setting where the server stores files.
    /// </summary>
    [MessageAttribute(Name = TDM_ConfigurationSetServerCachePathRequest.Name)]
    public class TDM_ConfigurationSetServerCachePathRequest : RequestMessage
    {
        /// <summary>
        /// Describes the message type on the bus.
        /// </summary>
        public const string Name = "TDM_ConfigurationSetServerCachePathRequest";

        /// <summary>
        /// The destination we're pushing this message to.
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";

        /// <summary>
        /// The message body
        /// </summary>
        private TDM_ConfigurationSetServerCachePathRequestBody _body;

        /// <summary>
        /// This is the same converter snapshot used for both the bus JSON read and the bus JSON
        /// write; keep them matched.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region public constructors

        /// <summary>
        /// Use this constructor for deserializaing a received message.
        /// </summary>
        /// <param name="message">The base message being deserialized.</param> 
        public TDM_ConfigurationSetServerCachePathRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a TDM_ConfigurationSetServerCachePathRequest object that can be serialized and sent on the bus. 
        /// </summary>
        /// <param name="customHeader">The custom header</param>
        /// <param name="path">The path to the cache files. </param> 
        public TDM_ConfigurationSetServerCachePathRequest(CustomHeader customHeader, string path)
            : base(Name, "application/json", RoutingParam)
        {
            // The setters force MessageBody to run. For a freshly built request BodyString is
            // expected to be empty, so a blank body is created and then filled in.
            this.CustomHeader = customHeader;
            this.Path = path;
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
        private TDM_ConfigurationSetServerCachePathRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var jsonBody = BodyString;
                    // Empty or null body text yields a body with a null header and a null path.
                    // Non-empty text is parsed once and cached for the life of the instance.
                    _body = string.IsNullOrEmpty(jsonBody) ? new TDM_ConfigurationSetServerCachePathRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetServerCachePathRequestBody>(jsonBody, _converters);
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
            // Bytes come from the cached body object, so Path changes made after construction are
            // included.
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
            // This converts bus JSON to LabVIEW JSON in place on the generic message. If the parse
            // fails, the exception propagates and BodyBytes keeps its old value.
            var originalMessage = JsonConvert.DeserializeObject<TDM_ConfigurationSetServerCachePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(originalMessage, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts from LabVIEW format to needed m8n format
        /// </summary>
        /// <param name="generic">Generic base message to deserialize.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reverses the LabVIEW conversion. The field set is fixed by the body type, so
            // JSON members that are not on it are dropped.
            var m8nMessage = JsonConvert.DeserializeObject<TDM_ConfigurationSetServerCachePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m8nMessage, _converters));
        }

        public string GetBodyLogString()
        {
            var s = string.Empty;
            // The invariant culture keeps the log text independent of the host locale. A null
            // header or path prints as empty.
            s += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            s += string.Format(CultureInfo.InvariantCulture, "Path={0} | ", Path);
            return s;
        }
        #endregion
    }
}
