using System;
using System.Text;
using System.Globalization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;

// Messages for reading Information Audit data about executed tasks

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    /// <summary>
    /// Message type named TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest
    /// Release version: 20.1.0.7875
    ///
    /// Request message asking for the number of task executions with the given outcome statuses
    /// within a timespan.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest : RequestMessage
    {
        /// <summary>
        /// Registered wire name; receivers dispatch on this string, so it must not change.
        /// </summary>
        public const string Name = "TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest";
        /// <summary>
        /// Routing parameter used to address the read service; it differs from the write messages,
        /// which route to the audit service instead.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAuditRead";

        /// <summary>
        /// Lazily filled from BodyString on first access and then reused for every property.
        /// </summary>
        private TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody _body;

        /// <summary>
        /// Standard constructor
        ///
        /// Constructs a new message from a generic message without the .NET hint available.
        /// </summary>
        /// <param name="message">Generic message object</param>
        public TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest(GenericMessage message) 
            : base(message)
        { }

        /// <summary>
        /// Constructs a message TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest
        /// </summary>
        /// <param name="customHeader">CustomHeader</param>
        /// <param name="outcomeStatusList">outcomeStatusList</param>
        /// <param name="startTimestamp">Lower time bound for count</param>
        /// <param name="endTimestamp">Upper time bound for count</param>
        public TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequest(CustomHeader customHeader, System.Collections.Generic.List<IAOutcomeStatus> outcomeStatusList, DateTime startTimestamp, DateTime endTimestamp)
            : base(Name, DefaultContentType, RoutingParam)
        {
            // Each setter writes into the lazily created body, so the first assignment creates an
            // empty body rather than parsing one.
            CustomHeader = customHeader;
            // The list is stored as given, not copied; changing it after construction changes what
            // is serialized later.
            OutcomeStatusList = outcomeStatusList;
            // Both bounds are stored without checking that start comes before end.
            StartTimestamp = startTimestamp;
            EndTimestamp = endTimestamp;
        }

        /// <summary>
        /// This is custom header.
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
        /// Outcome statuses to count
        /// </summary>
        [JsonIgnore]          
        public System.Collections.Generic.List<IAOutcomeStatus> OutcomeStatusList
        {
            get
            {
                // Returns null when the body came from JSON with no list or was created empty.
                return MessageBody.OutcomeStatusList;
            }
            set
            {
                MessageBody.OutcomeStatusList = value;
            }
        }

        /// <summary>
        /// Start time of the timespan for aggregation.
        /// </summary>
        [JsonIgnore]          
        public DateTime StartTimestamp
        {
            get
            {
                return MessageBody.StartTimestamp;
            }
            set
            {
                MessageBody.StartTimestamp = value;
            }
        }

        /// <summary>
        /// End time of the timespan for aggregation.
        /// </summary>
        [JsonIgnore]          
        public DateTime EndTimestamp
        {
            get
            {
                return MessageBody.EndTimestamp;
            }
            set
            {
                MessageBody.EndTimestamp = value;
            }
        }

        /// <summary>
        /// Internal, deserialized message body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string bodyString = BodyString;
                    // Empty body text gives a default object: null list and both timestamps at
                    // DateTime.MinValue.
                    _body = string.IsNullOrEmpty(bodyString)
                       ? new TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody()
                       : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Get message body bytes, using JSON format.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so property changes made after construction are
            // included.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Translates the data object into LabVIEW format and serializes out the object.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Converts the standard JSON body into the LabVIEW form and replaces the generic
            // message's bytes in place.
            TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Deserializes the LabVIEW data message and converts the object.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // Reverse of ToLv: reads the LabVIEW form and writes standard JSON back into the same
            // message.
            TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody data = 
                JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCountByOutcomeStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(data, _converters));
        }

        /// <summary>
        /// This formats the message body contents as a string, suitable for logging
        /// </summary>
        public string GetBodyLogString()
        {
            // Invariant culture keeps timestamps in one format across machines; the list and
            // header log through their own ToString.
            return String.Empty 
                + String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                + String.Format(CultureInfo.InvariantCulture, "OutcomeStatusList={0} | ", OutcomeStatusList)
                + String.Format(CultureInfo.InvariantCulture, "StartTimestamp={0} | ", StartTimestamp)
                + String.Format(CultureInfo.InvariantCulture, "EndTimestamp={0} | ", EndTimestamp);
        }

        /// <summary>
        /// Cache for Json Converters
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
