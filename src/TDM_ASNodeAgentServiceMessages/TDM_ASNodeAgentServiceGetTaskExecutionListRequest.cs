/*
 * Defines a request message with the same filter fields and the same routing string as the
 * GUID-list request, but under its own message name, with a JSON body type of its own. Its public
 * properties hold no data themselves; each one forwards to a body that is parsed from BodyString
 * on first access or created empty, and then cached. GetMessageBodyAsBytes turns that cached body
 * into UTF-8 JSON with the shared default converters. ToLv and FromLv convert a GenericMessage's
 * bytes between the default JSON form and the LabviewJsonConverter form by parsing into the body
 * type and serializing again.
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
     /// The serialized payload; its property names are the JSON keys, so renaming one changes what
     /// both encodings read and write.
     /// </summary>
     public class TDM_ASNodeAgentServiceGetTaskExecutionListRequestBody
    {
		/// <summary>
		/// Gets or sets the routing hints.
		/// </summary>
		public CustomHeader CustomHeader
		{
			get;
			set;
		}
        /// <summary>
        /// Null when missing from the JSON or when the body is created empty; both status lists are
        /// sent as given, with no default.
        /// </summary>
        public List<IAProcessingStatus> ProcessingStatusList
        {
            get;
            set;
        }
        public List<IAOutcomeStatus> OutcomeStatusList
        {
            get;
            set;
        }
        public string TaskName
        {
            get;
            set;
        }
        public string LoggedinUserSid
        {
            get;
            set;
        }
        /// <summary>
        /// Offset is a point in time, not a count; an unset value serializes as DateTime.MinValue.
        /// </summary>
        public DateTime Offset
        {
            get;
            set;
        }
        /// <summary>
        /// Not range-checked here, so a zero or negative limit is sent unchanged.
        /// </summary>
        public int Limit
        {
            get;
            set;
        }
		
    }
    [Message(Name = "TDM_ASNodeAgentServiceGetTaskExecutionListRequest")]
    public class TDM_ASNodeAgentServiceGetTaskExecutionListRequest : RequestMessage
    {
        /// <summary>
        /// Matches the Message attribute string and is passed to the base constructor as the
        /// message name.
        /// </summary>
        public const string Name = "TDM_ASNodeAgentServiceGetTaskExecutionListRequest";
        /// <summary>
        /// The string that defines where how the request message will be routed.
        /// </summary>
        private const string RoutingParam = "TDM_ASNodeAgentService";
        /// <summary>
        /// Read once from the base class's DefaultConverters at type initialization and shared by
        /// all instances for parsing and writing.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Populated by the first MessageBody read and kept for the life of the message.
        /// </summary>
        private TDM_ASNodeAgentServiceGetTaskExecutionListRequestBody _body;

        /// <summary>
        /// Initializes a <see cref="TDM_ASNodeAgentServiceGetTaskExecutionListRequest" /> given an <see cref="GenericMessage" />.
        /// </summary>
        /// <param name="message">The <see cref="GenericMessage" />to use to initialize.</param>
        public TDM_ASNodeAgentServiceGetTaskExecutionListRequest(GenericMessage message) : base(message)
        {

        }

        /// <summary>
        /// Initializes a <see cref="TDM_ASNodeAgentServiceGetTaskExecutionListRequest" /> with the specified parameters.
        /// </summary>
        /// <param name="customHeader">customHeader.</param>
        /// <param name="processingStatusList">processingStatusList.</param>
        /// <param name="outcomeStatusList">outcomeStatusList.</param>
        /// <param name="taskName">taskName.</param>
        /// <param name="loggedinUserSid">loggedinUserSid.</param>
        /// <param name="offset">Time within the dataset range from which to search for task executions.</param>
        /// <param name="limit">limit.</param>
        public TDM_ASNodeAgentServiceGetTaskExecutionListRequest( CustomHeader customHeader, List<IAProcessingStatus> processingStatusList, List<IAOutcomeStatus> outcomeStatusList, string taskName, string loggedinUserSid, DateTime offset, int limit) :
            base(Name, "application/json", RoutingParam)
        {
            // The first of these assignments makes MessageBody create the cached body; every later
            // assignment edits that same object.
            CustomHeader = customHeader;
            this.ProcessingStatusList = processingStatusList;
            this.OutcomeStatusList = outcomeStatusList;
            this.TaskName = taskName;
            this.LoggedinUserSid = loggedinUserSid;
            this.Offset = offset;
            this.Limit = limit;
        }
		
        /// <summary>
        /// Gets or sets the routing hints.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        /// <summary>
        /// JsonIgnore keeps these forwarding properties from being written if the message object is
        /// serialized directly; the payload comes only from the body.
        /// </summary>
        [JsonIgnore]
        public List<IAProcessingStatus> ProcessingStatusList
        {
            get
            {
                return MessageBody.ProcessingStatusList;
            }
            set
            {
                MessageBody.ProcessingStatusList = value;
            }
        }
        [JsonIgnore]
        public List<IAOutcomeStatus> OutcomeStatusList
        {
            get
            {
                return MessageBody.OutcomeStatusList;
            }
            set
            {
                MessageBody.OutcomeStatusList = value;
            }
        }
        [JsonIgnore]
        public string TaskName
        {
            get
            {
                return MessageBody.TaskName;
            }
            set
            {
                MessageBody.TaskName = value;
            }
        }
        [JsonIgnore]
        public string LoggedinUserSid
        {
            get
            {
                return MessageBody.LoggedinUserSid;
            }
            set
            {
                MessageBody.LoggedinUserSid = value;
            }
        }
        [JsonIgnore]
        public DateTime Offset
        {
            get
            {
                return MessageBody.Offset;
            }
            set
            {
                MessageBody.Offset = value;
            }
        }
        [JsonIgnore]
        public int Limit
        {
            get
            {
                return MessageBody.Limit;
            }
            set
            {
                MessageBody.Limit = value;
            }
        }
		
        [JsonIgnore]
        private TDM_ASNodeAgentServiceGetTaskExecutionListRequestBody MessageBody
        {
            get
            {
                // Parsing happens once; afterward the cached body wins, so setter edits persist
                // and a later change to BodyString is not seen through these properties.
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // A null or empty body string gives an empty body (null lists and strings,
                    // DateTime.MinValue, zero); invalid JSON throws from whichever property is
                    // read first.
                    _body = string.IsNullOrEmpty(bodyString) ?
                    new TDM_ASNodeAgentServiceGetTaskExecutionListRequestBody() :
                    JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionListRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Built from the cached body, so it reflects all setter changes, and it creates an empty
        /// body if none was loaded yet.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyString = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyString);
        }

        /// <summary>
        /// Converts BodyBytes in place from default-converter JSON to the LabviewJsonConverter
        /// form; it assumes the bytes are UTF-8 JSON of this body type, and members not on that
        /// type are dropped.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var obj = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionListRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// The opposite direction of ToLv: parses with LabviewJsonConverter and rewrites with the
        /// default converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var obj = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionListRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj, _converters));
        }
        /// <summary>
        /// Concatenates "Name=value | " for each field in declaration order; reading the fields
        /// goes through MessageBody and can trigger the first parse.
        /// </summary>
        public string GetBodyLogString()
        {
            var bodyLogString = string.Empty;
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // List<T>.ToString returns the type name, so the log shows that instead of the
            // statuses.
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "ProcessingStatusList={0} | ", ProcessingStatusList);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "OutcomeStatusList={0} | ", OutcomeStatusList);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "TaskName={0} | ", TaskName);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "LoggedinUserSid={0} | ", LoggedinUserSid);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "Offset={0} | ", Offset);
            // For example Limit 10 adds "Limit=10 | ", leaving a trailing separator at the end of
            // the string.
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "Limit={0} | ", Limit);
            return bodyLogString;
        }
    }
}
