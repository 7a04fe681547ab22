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
    /// Body of the EX configuration-changed broadcast. Unlike the DF broadcast, it has no
    /// InstanceType field.
    /// </summary>
    public class TDM_ConfigurationEXConfigurationChangedBroadcastBody
    {
        public CustomHeader CustomHeader
        {
            get;
            set;
        }
        public EXConfigurationChangedType Action
        {
            get;
            set;
        }
        /// <summary>
        /// The explicit name fixes the wire key as "JSON", the same key the DF broadcast uses.
        /// </summary>
        [JsonProperty("JSON")]
        public string Json
        {
            get;
            set;
        }
    }

    /// <summary>
    /// This broadcast announces a change of the EX configuration.
    /// </summary>
    [Message(Name = TDM_ConfigurationEXConfigurationChangedBroadcast.Name)]
    public class TDM_ConfigurationEXConfigurationChangedBroadcast: BroadcastMessage
    {
        /// <summary>
        /// This is the message name, ie. absolute type name.
        /// </summary>
        public const string Name = "TDM_ConfigurationEXConfigurationChangedBroadcast";

        /// <summary>
        /// Default bus converters are used for the standard JSON form.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Empty routing parameter passed to the broadcast base constructor.
        /// </summary>
        private const string RoutingParam = "";

        /// <summary>
        /// Cached body, filled lazily by MessageBody.
        /// </summary>
        private TDM_ConfigurationEXConfigurationChangedBroadcastBody _body;
        /// <summary>
        /// Constructs a <see cref="TDM_ConfigurationEXConfigurationChangedBroadcast"/> message from a <see cref="GenericMessage"/>
        /// </summary>
        /// <param name="message">A <see cref="GenericMessage"/> to deserialize into a <see cref="TDM_ConfigurationEXConfigurationChangedBroadcast"/></param>
        public TDM_ConfigurationEXConfigurationChangedBroadcast(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        ///  Constructs a TDM_ConfigurationEXConfigurationChangedBroadcast
        /// </summary>
        public TDM_ConfigurationEXConfigurationChangedBroadcast(
            CustomHeader customHeader,
            EXConfigurationChangedType action,
            string json)
            : base(Name, "application/json", RoutingParam)
        {
            // The setters fill one lazily created body in the order they are assigned.
            CustomHeader = customHeader;
            Action = action;
            Json = json;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }
        [JsonIgnore]
        public EXConfigurationChangedType Action
        {
            get => MessageBody.Action;
            set => MessageBody.Action = value;
        }
        [JsonIgnore]
        public string Json
        {
            get => MessageBody.Json;
            set => MessageBody.Json = value;
        }

        /// <summary>
        /// Parses BodyString once. Empty text gives a default body, so Action holds its enum
        /// default.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationEXConfigurationChangedBroadcastBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_ConfigurationEXConfigurationChangedBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationEXConfigurationChangedBroadcastBody>(body, _converters);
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
            // Serializes the cached body as UTF-8 JSON.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message content to Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted to Labview-friendly JSON.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Converts standard JSON to LabVIEW form in place.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationEXConfigurationChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message content from Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted from Labview-friendly JSON.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Converts LabVIEW form back to standard JSON in place.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationEXConfigurationChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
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
            // Logs each field as "Key=value | ". The embedded Json is written in full.
            descString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            descString += string.Format(CultureInfo.InvariantCulture, "Action={0} | ", Action);
            descString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            return descString;
        }
    }
}
