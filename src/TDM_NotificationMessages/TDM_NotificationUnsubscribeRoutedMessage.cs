using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_NotificationMessages
{
#pragma warning disable // disable all compiler warnings for this file

#pragma warning disable CS0108 // Hiding inherited members (super classes implement marked methods)
#pragma warning disable CS0649 // Disable 'field not set or used warnings' for generated message body classes

    /// <summary>
    /// TDM_NotificationUnsubscribeRoutedMessage.
    /// This message is a RoutedMessage. It carries the subscription id to remove in the "SubscriptionId" property.
    /// </summary>
    [Message(Name = TDM_NotificationUnsubscribeRoutedMessage.Name)]
    public class TDM_NotificationUnsubscribeRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        /// <summary>
        /// Name of the message
        /// </summary>
        public const string Name = "TDM_NotificationUnsubscribeRoutedMessage";
        /// <summary>
        /// Created lazily by MessageBody on first access; null until then, so every body read goes
        /// through MessageBody rather than this field.
        /// </summary>
        private TDM_NotificationUnsubscribeRoutedMessageBody _body;
        /// <summary>
        /// Routing parameter the base RoutedMessage uses to address the notification service;
        /// senders and the handler must agree on this exact string.
        /// </summary>
        private const string RoutingParam = "TDM_Notification";

        /// <summary>
        /// Creates a new instance of <see cref="TDM_NotificationUnsubscribeRoutedMessage"/> from a GenericMessage
        /// </summary>
        /// <param name="message">The generic message to convert to a TDM_NotificationUnsubscribeRoutedMessage</param>

        public TDM_NotificationUnsubscribeRoutedMessage(NationalInstruments.Skyline.MessageBus.GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="TDM_NotificationUnsubscribeRoutedMessage"/>
        /// </summary>
        public TDM_NotificationUnsubscribeRoutedMessage(
                string subscriptionId) : base(
                TDM_NotificationUnsubscribeRoutedMessage.Name, 
                TDM_NotificationUnsubscribeRoutedMessage.ContentType, 
                TDM_NotificationUnsubscribeRoutedMessage.RoutingParam)
        {
            // Setting this goes through MessageBody, which creates an empty body here because a
            // newly built message has no body string yet.
            this.SubscriptionId = subscriptionId;
        }

        #region message body properties

        /// <summary>
        /// The Subscription Id of the TDM_NotificationUnsubscribeRoutedMessage
        /// </summary>
        [JsonIgnore]
        public string SubscriptionId { get { return this.MessageBody.SubscriptionId; } set { this.MessageBody.SubscriptionId = value; } }

        #endregion

        /// <summary>
        /// Kept out of JSON so the wrapper itself is never serialized; only the body object is
        /// written, by GetMessageBodyAsBytes.
        /// </summary>
        [JsonIgnore]
        private TDM_NotificationUnsubscribeRoutedMessageBody MessageBody
        {
            get
            {
                // Parses the body once and caches it, so later setter changes are kept and not
                // overwritten by reparsing BodyString.
                if (_body == null)
                {
                    var bodyString = this.BodyString;
                    // An empty or null body string yields a body with default values instead of
                    // failing; malformed JSON throws from the deserializer.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_NotificationUnsubscribeRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_NotificationUnsubscribeRoutedMessageBody>(bodyString, TDM_NotificationUnsubscribeRoutedMessage._converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Gets the body of the message in JSON string
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Written with the same converters used for reading, so a body read and written again
            // keeps the same JSON form.
            string jsonString = JsonConvert.SerializeObject(this.MessageBody, TDM_NotificationUnsubscribeRoutedMessage._converters);
            return Encoding.UTF8.GetBytes(jsonString);
        }

        /// <summary>
        /// Converts a TDM_NotificationUnsubscribeRoutedMessage GenericMessage to a message LabVIEW can process.
        /// </summary>
        /// <remarks>Makes sure JSON representation of Infinities is converted to LabVIEW  Infinity format</remarks>
        /// <param name="generic">Generic message to convert</param>

        public static void ToLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            // Load JSON and re-serialize using the Labview converter
            var body = JsonConvert.DeserializeObject<TDM_NotificationUnsubscribeRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), TDM_NotificationUnsubscribeRoutedMessage._converters);
            // The bytes are replaced in place; after this call the message holds the LabVIEW form
            // and is no longer in the C# form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts a TDM_NotificationUnsubscribeRoutedMessage GenericMessage from LabVIEW to a message C# can process.
        /// </summary>
        /// <remarks>Makes sure Infinities are converted to C# Infinity representation</remarks>
        /// <param name="generic">Generic message to convert</param>

        public static void FromLv(NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            // Load JSON using the LabVIEW converter and then write it out ready to be serialized again
            var body = JsonConvert.DeserializeObject<TDM_NotificationUnsubscribeRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            // Writes back with the default converters so the C# constructor that takes a
            // GenericMessage can parse the result.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, TDM_NotificationUnsubscribeRoutedMessage._converters));
        }

        /// <summary>
        /// Gets a string representation of the message body wihtout any curly braces.
        /// </summary> 
        public string GetBodyLogString()
        {
            string s = string.Empty;
            // Invariant culture keeps the log text the same on every machine locale; each field
            // ends with " | " so fields can be joined.
            s += string.Format(System.Globalization.CultureInfo.InvariantCulture, "SubscriptionId={0} | ", this.SubscriptionId);

            return s;
        }

        /// <summary>
        /// Shared by reads and writes of this message so both sides use one converter set; it is
        /// assigned once, at type initialization.
        /// </summary>
        private static readonly JsonConverter[] _converters = NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;
    }

#pragma warning restore CS0108 // Hiding inherited members (super classes implement marked methods)
#pragma warning restore CS0649 // Disable 'field not set or used warnings' for generated message body classes

#pragma warning restore // restore all compiler warnings for this file
}
