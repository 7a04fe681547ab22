using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using Newtonsoft.Json;
using System.Text;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System.Globalization;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    /// <summary>
    /// The message name given here must stay equal to the Name constant, since both identify this
    /// message type on the bus.
    /// </summary>
    [Message(Name = "TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse")]
    public class TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse : ResponseMessage
    {
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse";
        /// <summary>
        /// One converter set is shared by every instance. It is used both to read the body and to
        /// write it, so the two stay in step.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Cached body, built on first access by MessageBody and reused after that.
        /// </summary>
        private TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponseBody _body;

        /// <summary>
        /// Initializes a <see cref="TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse" /> given an <see cref="GenericMessage" />.
        /// </summary>
        /// <param name="message">The <see cref="GenericMessage" />to use to initialize.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse(GenericMessage message) : base(message)
        {

        }
        
        /// <summary>
        /// Initializes a <see cref="TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse" /> with the specified parameters.
        /// </summary>
        /// <param name="routingSource"> Source to extract the routing information from.  Typically this will be the 
        /// causing request message.</param>
        /// <param name="taskExecutionId">The id of the task execution started by Agent Service</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse(IRoutingSource routingSource, string taskExecutionId) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id is copied from the request so the caller can match this reply to
            // the request it sent.
            CorrelationId = routingSource.CorrelationId;
            this.TaskExecutionId = taskExecutionId;
        }
        /// <summary>
        /// Initializes a <see cref="TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse" /> with the specified parameters.
        /// </summary>
        /// <param name="routingSource"> Source to extract the routing information from.  Typically this will be the 
        /// causing request message.</param>
        /// <param name="error">Interesting Error.</param>

        public TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse(IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // Only the error is set, so the body stays empty and TaskExecutionId reads as null on
            // this reply.
            Error = error;
        }

        /// <summary>
		///Gets/Sets TaskExecutionId value from body.
		/// </summary>
        [JsonIgnore]
        public string TaskExecutionId
        {
            get
            {
                return MessageBody.TaskExecutionId;
            }
            set
            {
                MessageBody.TaskExecutionId = value;
            }
        }
		

        /// <summary>
        /// The body is parsed from BodyString only once. A BodyString that changes after the first
        /// access is not seen, because the cached object is returned instead.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // An empty or missing body gives a new object with default values rather than
                    // failing. TaskExecutionId is then null.
                    _body = string.IsNullOrEmpty(bodyString) ?
                    new TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponseBody() :
                    JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// The bytes come from the cached body object, so values set through the properties are
        /// written even when the message was built from a GenericMessage.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {

            var bodyString = JsonConvert.SerializeObject(MessageBody,_converters);
            return Encoding.UTF8.GetBytes(bodyString);
        }

        /// <summary>
        /// Rewrites the body in place from the default JSON form to the LabVIEW form. Members that
        /// the body class does not declare are lost in this round trip.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var obj = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv. The body is read with the LabVIEW converter and written back with the
        /// default converters, replacing generic.BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var obj = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, _converters));
        }
        public string GetBodyLogString()
        {
            var bodyLogString = string.Empty;
            // InvariantCulture keeps the log text the same whatever the culture of the thread.
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", TaskExecutionId);
            return bodyLogString;
        }
    }
}
