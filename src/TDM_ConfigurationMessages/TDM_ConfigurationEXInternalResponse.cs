namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    using System.Globalization;
    using System.Text;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// Body of the EX internal response. ResponseStr goes out on the wire under the key
    /// "responseStr".
    /// </summary>
    public class TDM_ConfigurationEXInternalResponseBody
    {
        public CustomHeader CustomHeader
        {
            get;
            set;
        }
        /// <summary>
        /// The wire key is fixed as "responseStr" so that it matches the request's camel-case
        /// "requestStr".
        /// </summary>
        [JsonProperty("responseStr")]
        public string ResponseStr
        {
            get;
            set;
        }
    }

    [Message(Name = TDM_ConfigurationEXInternalResponse.Name)]
    public class TDM_ConfigurationEXInternalResponse: ResponseMessage
    {
        /// <summary>
        /// This is the message name, ie. absolute type name.
        /// </summary>
        public const string Name = "TDM_ConfigurationEXInternalResponse";

        /// <summary>
        /// Default bus converters are used for the standard JSON form.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        /// <summary>
        /// Cached body, filled lazily by MessageBody.
        /// </summary>
        private TDM_ConfigurationEXInternalResponseBody _body;

        /// <summary>
        /// Constructs a <see cref="TDM_ConfigurationEXInternalResponse"/> message from a <see cref="GenericMessage"/>
        /// </summary>
        /// <param name="message">A <see cref="GenericMessage"/> to deserialize into a <see cref="TDM_ConfigurationEXInternalResponse"/></param>
        public TDM_ConfigurationEXInternalResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructs a TDM_ConfigurationEXInternalResponse
        /// </summary>
        public TDM_ConfigurationEXInternalResponse(
            IRoutingSource routingSource,
            CustomHeader customHeader,
            string responseStr)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The reply carries the request's correlation id and is sent to routingSource.ReplyTo
            // so the caller can match it.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            ResponseStr = responseStr;
        }

        /// <summary>
        /// Constructor for Error Response.
        /// </summary>
        public TDM_ConfigurationEXInternalResponse(
            IRoutingSource routingSource,
            Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error reply sets only Error. CustomHeader and ResponseStr stay unset.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        [JsonIgnore]
        public string ResponseStr
        {
            get => MessageBody.ResponseStr;
            set => MessageBody.ResponseStr = value;
        }

        /// <summary>
        /// Parses BodyString on first access only. Empty text gives a default body.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationEXInternalResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_ConfigurationEXInternalResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationEXInternalResponseBody>(body, _converters);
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
            // Serializes the cached body, or a freshly created empty one, as UTF-8 JSON.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message content to Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted to Labview-friendly JSON.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Converts standard JSON to LabVIEW form in place.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationEXInternalResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message content from Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted from Labview-friendly JSON.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Converts LabVIEW form back to standard JSON in place.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationEXInternalResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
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
            // Logs CustomHeader and then ResponseStr, each as "Key=value | ".
            descString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            descString += string.Format(CultureInfo.InvariantCulture, "ResponseStr={0} | ", ResponseStr);
            return descString;
        }
    }
}
