/*
 * Defines the reply to the task-execution-list request: a body with a list of ASTaskExecution
 * objects, a MoreRecords flag and a NextOffset DateTime, exposed through forwarding properties on
 * a response message. The success constructor takes ReplyTo and CorrelationId from a routing
 * source and fills the body; the error constructor takes the same routing data and sets Error,
 * leaving the body at its defaults. The body is parsed lazily from BodyString and cached, written
 * out by GetMessageBodyAsBytes, and converted to and from the LabviewJsonConverter form by ToLv
 * and FromLv.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.Text;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System.Globalization;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
     /// <summary>
     /// The reply's payload; its property names become the JSON member names in both encodings.
     /// </summary>
     public class TDM_ASNodeAgentServiceGetTaskExecutionListResponseBody
    {
        /// <summary>
        /// Whole task-execution objects rather than GUIDs; null when absent or on an error reply.
        /// </summary>
        public List<ASTaskExecution> TaskExecutionList
        {
            get;
            set;
        }
        public bool MoreRecords
        {
            get;
            set;
        }
        /// <summary>
        /// DateTime.MinValue when never set, which is the case after the error constructor.
        /// </summary>
        public DateTime NextOffset
        {
            get;
            set;
        }
		
    }
    [Message(Name = "TDM_ASNodeAgentServiceGetTaskExecutionListResponse")]
    public class TDM_ASNodeAgentServiceGetTaskExecutionListResponse : ResponseMessage
    {
        public const string Name = "TDM_ASNodeAgentServiceGetTaskExecutionListResponse";
        /// <summary>
        /// Default converters from the base class, captured once and shared for both directions.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Filled on the first MessageBody read and reused afterward.
        /// </summary>
        private TDM_ASNodeAgentServiceGetTaskExecutionListResponseBody _body;

        /// <summary>
        /// Initializes a <see cref="TDM_ASNodeAgentServiceGetTaskExecutionListResponse" /> given an <see cref="GenericMessage" />.
        /// </summary>
        /// <param name="message">The <see cref="GenericMessage" />to use to initialize.</param>
        public TDM_ASNodeAgentServiceGetTaskExecutionListResponse(GenericMessage message) : base(message)
        {

        }
        
        /// <summary>
        /// Initializes a <see cref="TDM_ASNodeAgentServiceGetTaskExecutionListResponse" /> with the specified parameters.
        /// </summary>
        /// <param name="routingSource"> Source to extract the routing information from.  Typically this will be the 
        /// causing request message.</param>
        /// <param name="taskExecutionList">taskExecutionList.</param>
        /// <param name="moreRecords">moreRecords.</param>
        /// <param name="nextOffset">nextOffset.</param>
        public TDM_ASNodeAgentServiceGetTaskExecutionListResponse(IRoutingSource routingSource, List<ASTaskExecution> taskExecutionList, bool moreRecords, DateTime nextOffset) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // The request's CorrelationId is copied so this reply can be matched to it, and its
            // ReplyTo is given to the base constructor as the routing target.
            CorrelationId = routingSource.CorrelationId;
            this.TaskExecutionList = taskExecutionList;
            this.MoreRecords = moreRecords;
            this.NextOffset = nextOffset;
        }
        /// <summary>
        /// Initializes a <see cref="TDM_ASNodeAgentServiceGetTaskExecutionListResponse" /> with the specified parameters.
        /// </summary>
        /// <param name="routingSource"> Source to extract the routing information from.  Typically this will be the 
        /// causing request message.</param>
        /// <param name="error">Interesting Error.</param>

        public TDM_ASNodeAgentServiceGetTaskExecutionListResponse(IRoutingSource routingSource, NationalInstruments.Skyline.MessageBus.Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            // The body fields are left untouched here, so they read back as null, false and
            // DateTime.MinValue.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        /// <summary>
		///Gets/Sets TaskExecutionList value from body.
		/// </summary>
        [JsonIgnore]
        public List<ASTaskExecution> TaskExecutionList
        {
            get
            {
                return MessageBody.TaskExecutionList;
            }
            set
            {
                MessageBody.TaskExecutionList = value;
            }
        }
		
        /// <summary>
		///Gets/Sets MoreRecords value from body.
		/// </summary>
        [JsonIgnore]
        public bool MoreRecords
        {
            get
            {
                return MessageBody.MoreRecords;
            }
            set
            {
                MessageBody.MoreRecords = value;
            }
        }
		
        /// <summary>
		///Gets/Sets NextOffset value from body.
		/// </summary>
        [JsonIgnore]
        public DateTime NextOffset
        {
            get
            {
                return MessageBody.NextOffset;
            }
            set
            {
                MessageBody.NextOffset = value;
            }
        }
		

        [JsonIgnore]
        private TDM_ASNodeAgentServiceGetTaskExecutionListResponseBody MessageBody
        {
            get
            {
                // Parsed only once: a null or empty BodyString yields a default body, otherwise
                // the JSON is read with _converters; later BodyString changes are ignored because
                // _body is kept.
                if (_body == null)
                {
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) ?
                    new TDM_ASNodeAgentServiceGetTaskExecutionListResponseBody() :
                    JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionListResponseBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached body, so setter changes are included, and an error reply
        /// serialized this way carries the default values.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {

            var bodyString = JsonConvert.SerializeObject(MessageBody,_converters);
            return Encoding.UTF8.GetBytes(bodyString);
        }

        /// <summary>
        /// Rewrites BodyBytes in place into the LabviewJsonConverter form; the bytes must be UTF-8
        /// JSON of this body type, and extra members are lost.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var obj = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionListResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv, parsing with LabviewJsonConverter and writing with the default
        /// converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var obj = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionListResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, _converters));
        }
        /// <summary>
        /// One "Name=value | " segment per field, read through MessageBody; for example MoreRecords
        /// false adds "MoreRecords=False | ".
        /// </summary>
        public string GetBodyLogString()
        {
            var bodyLogString = string.Empty;
            // The list is shown by its type name from List<T>.ToString, not by its task
            // executions.
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "TaskExecutionList={0} | ", TaskExecutionList);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "MoreRecords={0} | ", MoreRecords);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
            return bodyLogString;
        }
    }
}
