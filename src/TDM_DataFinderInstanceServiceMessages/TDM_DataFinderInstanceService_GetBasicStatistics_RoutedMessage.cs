/*
 * Defines a routed message whose only payload is a CustomHeader, together with the body class it
 * serializes. The message keeps its payload in a lazily built body object. The MessageBody getter
 * parses BodyString on first use, or creates an empty body, and the CustomHeader property reads
 * and writes through it. GetMessageBodyAsBytes serializes that same cached object to UTF-8 JSON.
 * The static ToLv and FromLv methods work on a GenericMessage directly: they rewrite its body
 * bytes between the default converters and LabviewJsonConverter.Instance without building a
 * message object.
 */
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DataFinderInstanceServiceMessages
{
    /// <summary>
    /// Wire shape of the body. It has a single property, so the JSON holds one CustomHeader entry.
    /// </summary>
    public class TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
    }

    [Message(Name = TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage.Name)]
    public class TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage : RoutedMessage
    {
        public const string Name = "TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage";        
        private const string RoutingParam = "TDM_DataFinderInstanceService";

        public TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Builds an outgoing message addressed by RoutingParam. The CustomHeader assignment goes
        /// through MessageBody, so the body object exists from construction on.
        /// </summary>
        public TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessage(CustomHeader customHeader)
            : base(Name, ApplicationJson, RoutingParam)
        {
            CustomHeader = customHeader;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        private static readonly JsonConverter[] _converters = DefaultConverters;

        private TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessageBody MessageBody
        {
            get
            {
                // The body is parsed once and cached. Later changes to BodyString are not seen,
                // and GetMessageBodyAsBytes writes out this cached object with any property
                // changes.
                if (_body == null)
                {                    
                    var json = BodyString;
                    _body = string.IsNullOrEmpty(json)
                                ? new TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessageBody()
                                : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessageBody>(json, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Unlike MessageBody, this has no empty-body fallback. The body is read with the
            // default converters and written back in place with LabviewJsonConverter.Instance.
            var messageBody = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceGetBasicStatisticsRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

		public string GetBodyLogString()
        {
            return string.Empty + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        }

    }
}
