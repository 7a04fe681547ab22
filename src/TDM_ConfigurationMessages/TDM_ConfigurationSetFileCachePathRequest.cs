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
    public class TDM_ConfigurationSetFileCachePathRequestBody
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
    [MessageAttribute(Name = TDM_ConfigurationSetFileCachePathRequest.Name)]
    public class TDM_ConfigurationSetFileCachePathRequest : RequestMessage
    {
        /// <summary>
        /// Describes the message type on the bus.
        /// </summary>
        public const string Name = "TDM_ConfigurationSetFileCachePathRequest";

        /// <summary>
        /// The destination we're pushing this message to.
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";

        /// <summary>
        /// The message body
        /// </summary>
        private TDM_ConfigurationSetFileCachePathRequestBody _body;

        /// <summary>
        /// This is the default converter snapshot that both the bus JSON read and the bus JSON
        /// write rely on.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        #region public constructors

        /// <summary>
        /// Use this constructor for deserializaing a received message.
        /// </summary>
        /// <param name="message">The base message being deserialized.</param> 
        public TDM_ConfigurationSetFileCachePathRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds a TDM_ConfigurationSetFileCachePathRequest object that can be serialized and sent on the bus. 
        /// </summary>
        /// <param name="customHeader">The custom header</param>
        /// <param name="path">The path to the cache files. </param> 
        public TDM_ConfigurationSetFileCachePathRequest(CustomHeader customHeader, string path)
            : base(Name, "application/json", RoutingParam)
        {
            // The header and path are set through the lazy body. For a new request the body starts
            // empty and is then filled.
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
        private TDM_ConfigurationSetFileCachePathRequestBody MessageBody
        {
            get
            {
                // The body is parsed once from BodyString and cached; later changes to BodyString
                // are not picked up.
                if (_body == null)
                {
                    var jsonBody = BodyString;
                    // Empty or null text gives a body with a null header and a null path rather
                    // than a parse error.
                    _body = string.IsNullOrEmpty(jsonBody) ? new TDM_ConfigurationSetFileCachePathRequestBody() : JsonConvert.DeserializeObject<TDM_ConfigurationSetFileCachePathRequestBody>(jsonBody, _converters);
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
            // This serializes the cached body, so a Path changed after construction is included in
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
            // This converts bus JSON to LabVIEW JSON in place. A malformed body throws, and
            // BodyBytes keeps its value.
            var originalMessage = JsonConvert.DeserializeObject<TDM_ConfigurationSetFileCachePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(originalMessage, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts from LabVIEW format to needed m8n format
        /// </summary>
        /// <param name="generic">Generic base message to deserialize.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reverses ToLv. The fields kept are only those defined on the body type.
            var m8nMessage = JsonConvert.DeserializeObject<TDM_ConfigurationSetFileCachePathRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m8nMessage, _converters));
        }

        public string GetBodyLogString()
        {
            var s = string.Empty;
            // The invariant culture keeps the log text the same on any locale, and null values
            // print as empty.
            s += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            s += string.Format(CultureInfo.InvariantCulture, "Path={0} | ", Path);
            return s;
        }
        #endregion
    }
}
