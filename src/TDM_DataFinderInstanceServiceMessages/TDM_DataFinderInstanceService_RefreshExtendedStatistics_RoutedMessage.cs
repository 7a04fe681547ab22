/*
 * Defines a routed message whose only payload is a CustomHeader, together with its body class, and
 * routes it with the fixed parameter TDM_DataFinderInstanceService. Reads and writes of
 * CustomHeader pass through the private MessageBody property. That property deserializes
 * BodyString once and caches the result, or starts from an empty body when BodyString is null or
 * empty. GetMessageBodyAsBytes turns the cached body back into UTF-8 JSON. ToLv and FromLv are
 * static and convert the raw body bytes of a GenericMessage from one converter set to the other.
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
    public class TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
    }

    [Message(Name = TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage.Name)]
    public class TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage : RoutedMessage
    {
        public const string Name = "TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage";        
        private const string RoutingParam = "TDM_DataFinderInstanceService";

        /// <summary>
        /// Wraps a received GenericMessage. Nothing is parsed until a property is first read or
        /// written.
        /// </summary>
        public TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage(GenericMessage message) : base(message)
        {
        }

        public TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessage(CustomHeader customHeader)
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

        /// <summary>
        /// Static, so every instance shares the converter array taken from DefaultConverters when
        /// the type is initialized.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        private TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessageBody MessageBody
        {
            get
            {
                if (_body == null)
                {                    
                    var json = BodyString;
                    _body = string.IsNullOrEmpty(json)
                                ? new TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessageBody()
                                : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessageBody>(json, _converters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Serializes through MessageBody, so a message whose body was never touched still produces
        /// JSON, either from the parsed body or from an empty one.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Reverse of ToLv: the bytes are read with LabviewJsonConverter.Instance and rewritten
            // with the default converters.
            var messageBody = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceRefreshExtendedStatisticsRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

		public string GetBodyLogString()
        {
            return string.Empty + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        }

    }
}
