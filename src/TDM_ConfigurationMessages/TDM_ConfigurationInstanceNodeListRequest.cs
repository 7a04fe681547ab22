namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ConfigurationMessages
{
    using System;
    using System.Globalization;
    using System.Text;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// This request is used to retrieve the list of instance nodes of an Environment.
    /// </summary>
    [Message(Name = TDM_ConfigurationInstanceNodeListRequest.Name)]
    public class TDM_ConfigurationInstanceNodeListRequest: RequestMessage
    {
        /// <summary>
        /// This is the message name, ie. absolute type name.
        /// </summary>
        public const string Name = "TDM_ConfigurationInstanceNodeListRequest";

        /// <summary>
        /// Shares the bus-wide default converters so this body serializes the same way as other
        /// messages on the bus.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Routing parameter passed to the base constructor. Requests built here are addressed with
        /// this value.
        /// </summary>
        private const string RoutingParam = "TDM_Configuration";

        /// <summary>
        /// Cached body object. It stays null until MessageBody is first read, so the JSON is parsed
        /// at most once per instance.
        /// </summary>
        private TDM_ConfigurationInstanceNodeListRequestBody _body;

        /// <summary>
        /// Constructs a <see cref="TDM_ConfigurationInstanceNodeListRequest"/> message from a <see cref="GenericMessage"/>
        /// </summary>
        /// <param name="message">A <see cref="GenericMessage"/> to deserialize into a <see cref="TDM_ConfigurationInstanceNodeListRequest"/></param>
        public TDM_ConfigurationInstanceNodeListRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        ///  Constructs a TDM_ConfigurationInstanceNodeListRequest
        /// </summary>
        public TDM_ConfigurationInstanceNodeListRequest(
            string envId)
            : base(Name, "application/json", RoutingParam)
        {
            EnvId = envId;
        }

        /// <summary>
        /// ID of the Environment whose nodes are listed
        /// </summary>
        [JsonIgnore]
        public string EnvId
        {
            get => MessageBody.EnvId;
            set => MessageBody.EnvId = value;
        }

        /// <summary>
        /// Lazily builds the typed body. An empty or null BodyString gives a fresh body with
        /// default values, and any other text is deserialized once and cached.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationInstanceNodeListRequestBody MessageBody
        {
            get
            {
                // After the first read, later changes to BodyString are not picked up, because the
                // cached object is returned from then on.
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_ConfigurationInstanceNodeListRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationInstanceNodeListRequestBody>(body, _converters);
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
            // Serializes the cached body, so values set through EnvId are what goes on the wire,
            // encoded as UTF-8.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message content to Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted to Labview-friendly JSON.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Reads the body as standard JSON with the default converters, then rewrites it in
            // LabVIEW form. BodyBytes is replaced in place.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationInstanceNodeListRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message content from Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted from Labview-friendly JSON.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Reverse of ToLv. It parses the LabVIEW form and writes standard JSON back into
            // BodyBytes, so the two calls must be used in matching directions.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationInstanceNodeListRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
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
            // Invariant culture keeps the log text the same on every machine locale. A null EnvId
            // prints as "EnvId= | ".
            descString += string.Format(CultureInfo.InvariantCulture, "EnvId={0} | ", EnvId);
            return descString;
        }
    }
}
