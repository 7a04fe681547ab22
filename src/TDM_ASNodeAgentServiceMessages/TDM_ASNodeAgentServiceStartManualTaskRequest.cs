#pragma warning disable 1591
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    using System.ComponentModel.Composition;
    using System.Globalization;
    using System.Text;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;

    /// <summary>Intermediate class for (de)serializing the message body of the request message for executing a manual task.</summary>
    public class TDM_ASNodeAgentServiceStartManualTaskRequestBody
    {
        /// <summary>CustomHeader of the task</summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>Manual task Id</summary>
        public GuidString ManualTaskId { get; set; }

        /// <summary>User performing the task</summary>
        public string User { get; set; }
    }

    /// <summary>Request message to execute a manual task.</summary>
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceStartManualTaskRequest : RequestMessage
    {
        /// <summary>Name of the message for the message bus.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskRequest";

        /// <summary>
        /// Shares its routing key with the other requests of this service, so all of them reach the
        /// same consumer.
        /// </summary>
        private const string RoutingParam = "TDM_ASNodeAgentService";
        /// <summary>
        /// Default bus converters; they must match the set used by the receiving side for
        /// CustomHeader and GuidString to round-trip.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ASNodeAgentServiceStartManualTaskRequestBody _body;

        /// <summary>Default constructor.</summary>
        /// <param name="message">Generic representation of the message.</param>
        public TDM_ASNodeAgentServiceStartManualTaskRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>Constructor for new messages.</summary>
        /// <param name="customHeader">CustomHeader of the task</param>
        /// <param name="manualTaskId">Manual task Id</param>
        /// <param name="user">User performing the task.</param>
        public TDM_ASNodeAgentServiceStartManualTaskRequest(CustomHeader customHeader, GuidString manualTaskId, string user)
            : base(Name, "application/json", RoutingParam)
        {
            // The first setter triggers MessageBody, which creates an empty body because a new
            // message has no body string.
            CustomHeader = customHeader;
            ManualTaskId = manualTaskId;
            User = user;
        }

        /// <summary>
        /// CustomHeader of the task
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set => MessageBody.CustomHeader = value;
        }

        /// <summary>
        /// Manual task Id
        /// </summary>
        [JsonIgnore]
        public GuidString ManualTaskId
        {
            get => MessageBody.ManualTaskId;
            set => MessageBody.ManualTaskId = value;
        }

        /// <summary>
        /// User performing the task
        /// </summary>
        [JsonIgnore]
        public string User
        {
            get => MessageBody.User;
            set => MessageBody.User = value;
        }

        /// <summary>
        /// Parsed once from BodyString and then cached; every property reads and writes this one
        /// instance.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // A null or empty body gives an object whose fields are all null. Invalid JSON
                    // throws on the first property access.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ASNodeAgentServiceStartManualTaskRequestBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskRequestBody>(bodyString, _converters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached object, so it reflects every setter call made before sending.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message that is received from the message bus to valid for RTE.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void ToLv(GenericMessage generic)
        {
            // Rewrites BodyBytes in place from bus format to runtime format; it is not idempotent.
            TDM_ASNodeAgentServiceStartManualTaskRequestBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message that is received from RTE to valid for the message bus.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void FromLv(GenericMessage generic)
        {
            // Rewrites BodyBytes in place from runtime format to bus format.
            TDM_ASNodeAgentServiceStartManualTaskRequestBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, _converters));
        }

        /// <summary>
        /// Gets the logged string of the body of the message.
        /// </summary>
        /// <returns>The content of the message as a string.</returns>
        public string GetBodyLogString()
        {
            string ret = string.Empty;
            // CustomHeader and ManualTaskId are formatted with their own ToString; a null value
            // prints as empty.
            ret = ret + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "ManualTaskId={0} | ", ManualTaskId);
            ret = ret + string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return ret;
        }
    }
}
#pragma warning restore 1591
