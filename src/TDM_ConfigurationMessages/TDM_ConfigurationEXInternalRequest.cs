namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    using System.Globalization;
    using System.Text;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// Body of the EX internal request. RequestStr goes out on the wire under the camel-case key
    /// "requestStr".
    /// </summary>
    public class TDM_ConfigurationEXInternalRequestBody
    {
        public CustomHeader CustomHeader
        {
            get;
            set;
        }
        public EXInternalRequestType RequestType
        {
            get;
            set;
        }
        /// <summary>
        /// The wire key is fixed as "requestStr". The other properties keep their default
        /// serialized names.
        /// </summary>
        [JsonProperty("requestStr")]
        public string RequestStr
        {
            get;
            set;
        }
    }

    [Message(Name = TDM_ConfigurationEXInternalRequest.Name)]
    public class TDM_ConfigurationEXInternalRequest: RequestMessage
    {
        /// <summary>
        /// This is the message name, ie. absolute type name.
        /// </summary>
        public const string Name = "TDM_ConfigurationEXInternalRequest";

        /// <summary>
        /// Default bus converters are used for the standard JSON form.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Routing parameter passed to the base constructor for this request.
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";

        /// <summary>
        /// Cached body, filled lazily by MessageBody.
        /// </summary>
        private TDM_ConfigurationEXInternalRequestBody _body;
        /// <summary>
        /// Constructs a <see cref="TDM_ConfigurationEXInternalRequest"/> message from a <see cref="GenericMessage"/>
        /// </summary>
        /// <param name="message">A <see cref="GenericMessage"/> to deserialize into a <see cref="TDM_ConfigurationEXInternalRequest"/></param>
        public TDM_ConfigurationEXInternalRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        ///  Constructs a TDM_ConfigurationEXInternalRequest
        /// </summary>
        public TDM_ConfigurationEXInternalRequest(
            CustomHeader customHeader,
            EXInternalRequestType requestType,
            string requestStr)
            : base(Name, "application/json", RoutingParam)
        {
            // The first setter creates the body through MessageBody, and the later setters fill
            // the same instance.
            CustomHeader = customHeader;
            RequestType = requestType;
            RequestStr = requestStr;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        [JsonIgnore]
        public EXInternalRequestType RequestType
        {
            get => MessageBody.RequestType;
            set => MessageBody.RequestType = value;
        }
        [JsonIgnore]
        public string RequestStr
        {
            get => MessageBody.RequestStr;
            set => MessageBody.RequestStr = value;
        }

        /// <summary>
        /// Parses BodyString once. Empty text gives a body with default values.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationEXInternalRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_ConfigurationEXInternalRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationEXInternalRequestBody>(body, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Converts the message body into bytes.
        /// </summary>
        /// <returns>The message body as bytes</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body to UTF-8 JSON.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message content to Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted to Labview-friendly JSON.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Converts standard JSON in BodyBytes to LabVIEW form in place.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationEXInternalRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message content from Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted from Labview-friendly JSON.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Converts LabVIEW form in BodyBytes back to standard JSON.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationEXInternalRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, _converters));
        }

        /// <summary>
        /// Returns a string describing the content of this message.
        /// This is primarily used for message logging.
        /// </summary>
        /// <returns>
        /// A logging description string.
        /// </returns>
        public string GetBodyLogString()
        {
            var descString = string.Empty;
            // Fields are logged in a fixed order as "Key=value | ", formatted with the invariant
            // culture.
            descString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            descString += string.Format(CultureInfo.InvariantCulture, "RequestType={0} | ", RequestType);
            descString += string.Format(CultureInfo.InvariantCulture, "RequestStr={0} | ", RequestStr);
            return descString;
        }
    }
}
