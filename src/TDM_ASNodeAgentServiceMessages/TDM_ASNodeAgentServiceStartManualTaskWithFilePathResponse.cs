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

    /// <summary>Intermediate class for (de)serializing the message body of the response message for a manual task with a data item based on a file.</summary>
    public class TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody
    {
        /// <summary>Task execution Id</summary>
        public string TaskExecutionId { get; set; }
    }

    /// <summary>Response to a manual task request.</summary>
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse : ResponseMessage
    {
        /// <summary>Name of the message for the message bus.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse";

        /// <summary>
        /// Responses are routed through ReplyTo, so this class defines no routing key.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody _body;

        /// <summary>Default constructor.</summary>
        /// <param name="message">Generic representation of the message.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>Constructor for new messages.</summary>
        /// <param name="routingSource">A class that implements the IRoutingSource interface.</param>
        /// <param name="taskExecutionId">Task execution Id</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse(IRoutingSource routingSource, string taskExecutionId)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id links this reply to the request with file path; leaving it out
            // breaks matching on the caller side.
            CorrelationId = routingSource.CorrelationId;
            TaskExecutionId = taskExecutionId;
        }

        /// <summary>Constructor for error messages.</summary>
        /// <param name="routingSource">A class that implements the IRoutingSource interface.</param>
        /// <param name="error">Error object containing details of the error.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // An error reply leaves TaskExecutionId null, so callers should inspect Error first.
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
        /// Cached lazily parsed body; an empty body yields a null TaskExecutionId.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Invalid JSON throws on the first property access, not at construction.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody>(bodyString, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body object.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the message that is received from the message bus to valid for RTE.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void ToLv(GenericMessage generic)
        {
            // Converts in place from bus format to runtime format; applying it twice breaks the
            // body.
            TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(temp, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message that is received from RTE to valid for the message bus.
        /// </summary>
        /// <param name="generic">Message to be converted</param>
        public static void FromLv(GenericMessage generic)
        {
            // Converts in place from runtime format back to bus format.
            TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody temp = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithFilePathResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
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
