/*
 * Defines a routed message that carries a CustomHeader and a StatisticsSerialized string, plus the
 * body class that holds both. The two public properties are thin accessors over one lazily created
 * body object. That object is parsed from BodyString on first access, or created empty when there
 * is no body text. GetMessageBodyAsBytes serializes that shared object, so whatever the
 * constructor or later setters stored is what gets written. ToLv and FromLv rewrite a
 * GenericMessage's body bytes between the default converters and LabviewJsonConverter.Instance.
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
    public class TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Carried as an opaque string; nothing in this code parses or checks its contents.
        /// </summary>
        public string StatisticsSerialized { get; set; }
    }

    [Message(Name = TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage.Name)]
    public class TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage : RoutedMessage
    {
        public const string Name = "TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage";        
        private const string RoutingParam = "TDM_DataFinderInstanceService";

        public TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Each assignment reaches the body through MessageBody. The first one creates the body,
        /// and the second stores into the same object.
        /// </summary>
        public TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessage(CustomHeader customHeader, string statisticsSerialized)
            : base(Name, ApplicationJson, RoutingParam)
        {
            CustomHeader = customHeader;
            StatisticsSerialized = statisticsSerialized;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public string StatisticsSerialized
        {
            get { return MessageBody.StatisticsSerialized; }
            set { MessageBody.StatisticsSerialized = value; }
        }

        private static readonly JsonConverter[] _converters = DefaultConverters;

        private TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessageBody MessageBody
        {
            get
            {
                if (_body == null)
                {                    
                    var json = BodyString;
                    // A null or empty BodyString yields a body with both properties null rather
                    // than a failed parse.
                    _body = string.IsNullOrEmpty(json)
                                ? new TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessageBody()
                                : JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessageBody>(json, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts in place: the GenericMessage's BodyBytes are replaced, and no message object is
        /// built.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DataFinderInstanceServiceSendBasicStatisticsResultRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

		public string GetBodyLogString()
        {
            // Each field is written as Name=value followed by " | ", using invariant culture. Null
            // values format as empty text, so with StatisticsSerialized null the second part reads
            // "StatisticsSerialized= | ". The serialized statistics are logged in full, however
            // long.
            return string.Empty + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) + string.Format(CultureInfo.InvariantCulture, "StatisticsSerialized={0} | ", StatisticsSerialized);
        }

    }
}
