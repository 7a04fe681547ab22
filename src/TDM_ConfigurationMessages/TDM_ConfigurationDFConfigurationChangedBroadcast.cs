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
    /// Body of the DF configuration-changed broadcast. The Json property goes out on the wire under
    /// the key "JSON".
    /// </summary>
    public class TDM_ConfigurationDFConfigurationChangedBroadcastBody
    {
        public CustomHeader CustomHeader
        {
            get;
            set;
        }
        public TDMServerInstanceType InstanceType
        {
            get;
            set;
        }
        public DFConfigurationChangedType Action
        {
            get;
            set;
        }
        /// <summary>
        /// The explicit name fixes the wire key as "JSON" whatever the C# property is called.
        /// Renaming the property does not change the contract.
        /// </summary>
        [JsonProperty("JSON")]
        public string Json
        {
            get;
            set;
        }
    }

    /// <summary>
    /// This broadcast announces a change of the DF configuration.
    /// </summary>
    [Message(Name = TDM_ConfigurationDFConfigurationChangedBroadcast.Name)]
    public class TDM_ConfigurationDFConfigurationChangedBroadcast: BroadcastMessage
    {
        /// <summary>
        /// This is the message name, ie. absolute type name.
        /// </summary>
        public const string Name = "TDM_ConfigurationDFConfigurationChangedBroadcast";

        /// <summary>
        /// Default bus converters are used for every standard JSON conversion of this body.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Empty routing parameter passed to the broadcast base constructor.
        /// </summary>
        private const string RoutingParam = "";

        /// <summary>
        /// Cached parsed body. It stays null until first access.
        /// </summary>
        private TDM_ConfigurationDFConfigurationChangedBroadcastBody _body;
        /// <summary>
        /// Constructs a <see cref="TDM_ConfigurationDFConfigurationChangedBroadcast"/> message from a <see cref="GenericMessage"/>
        /// </summary>
        /// <param name="message">A <see cref="GenericMessage"/> to deserialize into a <see cref="TDM_ConfigurationDFConfigurationChangedBroadcast"/></param>
        public TDM_ConfigurationDFConfigurationChangedBroadcast(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        ///  Constructs a TDM_ConfigurationDFConfigurationChangedBroadcast
        /// </summary>
        public TDM_ConfigurationDFConfigurationChangedBroadcast(
            CustomHeader customHeader,
            TDMServerInstanceType instanceType,
            DFConfigurationChangedType action,
            string json)
            : base(Name, "application/json", RoutingParam)
        {
            // Each setter goes through MessageBody, so the first assignment creates the empty body
            // that the other assignments then fill.
            CustomHeader = customHeader;
            InstanceType = instanceType;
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
        public TDMServerInstanceType InstanceType
        {
            get => MessageBody.InstanceType;
            set => MessageBody.InstanceType = value;
        }
        [JsonIgnore]
        public DFConfigurationChangedType Action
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
        /// Parses BodyString on first use only. Empty text gives a default body, which means enum
        /// fields hold their default value.
        /// </summary>
        [JsonIgnore]
        private TDM_ConfigurationDFConfigurationChangedBroadcastBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_ConfigurationDFConfigurationChangedBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_ConfigurationDFConfigurationChangedBroadcastBody>(body, _converters);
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
            // Writes the cached body as UTF-8 JSON with the default converters.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message content to Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted to Labview-friendly JSON.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Rewrites BodyBytes from standard JSON into LabVIEW form.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationDFConfigurationChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message content from Labview-friendly JSON.
        /// </summary>
        /// <param name="generic">The message to be converted from Labview-friendly JSON.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Rewrites BodyBytes from LabVIEW form into standard JSON.
            var bodyObject = JsonConvert.DeserializeObject<TDM_ConfigurationDFConfigurationChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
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
            // Each field is appended as "Key=value | ". Reference-type values use their ToString
            // output, and null values print as empty text.
            descString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            descString += string.Format(CultureInfo.InvariantCulture, "InstanceType={0} | ", InstanceType);
            descString += string.Format(CultureInfo.InvariantCulture, "Action={0} | ", Action);
            // The full embedded Json string is written to the log as it is.
            descString += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
            return descString;
        }
    }
}
