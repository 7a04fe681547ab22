#pragma warning disable 1591
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    using System.ComponentModel.Composition;
    using System.Globalization;
    using System.Text;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using Newtonsoft.Json;

    /// <summary>Intermediate class for (de)serializing the message body of the response message for a manual task request.</summary>
    public class TDM_ASNodeAgentServiceStartManualTaskResponseBody
    {
        /// <summary>Task execution Id</summary>
        public string TaskExecutionId { get; set; }
    }

    /// <summary>Response to a manual task request.</summary>
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceStartManualTaskResponse : ResponseMessage
    {
        /// <summary>Name of the message for the message bus.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskResponse";

        /// <summary>
        /// Replies are routed by ReplyTo, so this response class has no routing constant.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ASNodeAgentServiceStartManualTaskResponseBody _body;

        /// <summary>Default constructor.</summary>
        /// <param name="message">Generic representation of the message.</param>
        public TDM_ASNodeAgentServiceStartManualTaskResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>Constructor for new messages.</summary>
        /// <param name="routingSource">A class that implements the IRoutingSource interface.</param>
        /// <param name="taskExecutionId">Task execution Id</param>
        public TDM_ASNodeAgentServiceStartManualTaskResponse(IRoutingSource routingSource, string taskExecutionId)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id ties this reply to its request; without it the caller cannot
            // match the result.
            CorrelationId = routingSource.CorrelationId;
            TaskExecutionId = taskExecutionId;
        }

        /// <summary>Constructor for error messages.</summary>
        /// <param name="routingSource">A class that implements the IRoutingSource interface.</param>
        /// <param name="error">Error object containing details of the error.</param>
        public TDM_ASNodeAgentServiceStartManualTaskResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // An error reply leaves TaskExecutionId null, so callers should check Error before
            // reading the id.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
        /// Task execution Id
        /// </summary>
        [JsonIgnore]
        public string TaskExecutionId
        {
            get => MessageBody.TaskExecutionId;
            set => MessageBody.TaskExecutionId = value;
        }

        /// <summary>
        /// Lazily parsed and cached body; an empty body gives a null TaskExecutionId.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Malformed JSON throws here on the first property access rather than at
                    // construction.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ASNodeAgentServiceStartManualTaskResponseBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskResponseBody>(bodyString, _converters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached body, so values set through properties reach the wire.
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
            // Converts in place from bus format to runtime format; do not apply it twice to the
            // same message.
            TDM_ASNodeAgentServiceStartManualTaskResponseBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message that is received from RTE to valid for the message bus.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void FromLv(GenericMessage generic)
        {
            // Converts in place from runtime format back to bus format.
            TDM_ASNodeAgentServiceStartManualTaskResponseBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, _converters));
        }

        /// <summary>
        /// Gets the logged string of the body of the message.
        /// </summary>
        /// <returns>The content of the message as a string.</returns>
        public string GetBodyLogString()
        {
            string ret = string.Empty;
            ret = ret + string.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", TaskExecutionId);
            return ret;
        }
    }
}
#pragma warning restore 1591
