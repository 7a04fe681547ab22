/*
 * Defines an information-audit request routed to "TDM_InformationAudit". Its body carries a
 * CustomHeader, a list of IAMessageType values, a task name, a timestamp and a record count. As in
 * the other message classes, each public property reads and writes a lazily created body object.
 * That object comes either from BodyString on a received message or, on a sent message, is filled
 * by the constructor's setter calls. GetMessageBodyAsBytes serializes that cached body as UTF-8
 * JSON. ToLv and FromLv convert the body bytes of a GenericMessage between DefaultConverters and
 * LabviewJsonConverter encodings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Wrapper for the body of TDM_InformationAudit.TDM_InformationAuditGetMessageCollectionForEnvironmentRequest 
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public List<IAMessageType> MessageTypes { get; set; }
        /// <summary>
        /// The JSON key is lowercase "taskName" while the other keys keep the C# property names.
        /// Incoming JSON using "TaskName" still binds, because Json.NET falls back to
        /// case-insensitive matching.
        /// </summary>
        [JsonProperty("taskName")]
        public string TaskName { get; set; }
        /// <summary>
        /// As a non-nullable DateTime, this field becomes DateTime.MinValue when the JSON omits it,
        /// rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// An absent key leaves this at zero, which a receiver cannot tell apart from an explicit
        /// zero.
        /// </summary>
        public int NumberOfRecords { get; set; }
    }

    /// <summary>
    /// DataFinder Information Audit Request
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.Message(Name = "TDM_InformationAuditGetMessageCollectionForEnvironmentRequest")]
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentRequest : RequestMessage
    {
        #region Constants
        public const string Name = "TDM_InformationAuditGetMessageCollectionForEnvironmentRequest";
        /// <summary>
        /// Used only by the sender constructor as the routing parameter for the base
        /// RequestMessage.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";
        #endregion

        #region Message Properties
        [JsonIgnore]
        public CustomHeader CustomHeader { get { return MessageBody.CustomHeader; } set { MessageBody.CustomHeader = value; } }
        /// <summary>
        /// The getter returns the body's own list instance, so adding items to it changes what will
        /// be serialized.
        /// </summary>
        [JsonIgnore]
        public List<IAMessageType> MessageTypes { get { return MessageBody.MessageTypes; } set { MessageBody.MessageTypes = value; } }
        [JsonIgnore]
        public string TaskName { get { return MessageBody.TaskName; } set { MessageBody.TaskName = value; } }
        [JsonIgnore]
        public DateTime Timestamp { get { return MessageBody.Timestamp; } set { MessageBody.Timestamp = value; } }
        [JsonIgnore]
        public int NumberOfRecords { get { return MessageBody.NumberOfRecords; } set { MessageBody.NumberOfRecords = value; } }
        #endregion

        #region Helper Members
        /// <summary>
        /// Accessor for message body.  Reads from the MessageBodyString
        /// private variable set at construction.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForEnvironmentRequestBody MessageBody
        {
            get
            {
                // The cached body means the first property access, not construction, is where bad
                // JSON in BodyString surfaces as an exception.
                if (_body != null) return _body;

                var bodyString = BodyString;
                // An empty body leaves MessageTypes and TaskName null, Timestamp at
                // DateTime.MinValue and NumberOfRecords at zero.
                _body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditGetMessageCollectionForEnvironmentRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentRequestBody>(bodyString, DefaultConverters);
                return _body;
            }
        }

        private TDM_InformationAuditGetMessageCollectionForEnvironmentRequestBody _body;
        #endregion

        #region Construction
        /// <summary>
        /// Constructor as called by the MessageFactory
        /// with the JSON Header and JSON Body strings
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForEnvironmentRequest(MessageHeader header, byte[] body) : base(header, body)
        { }

        /// <summary>
        /// Constructor as called by sender
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForEnvironmentRequest(CustomHeader customHeader, List<IAMessageType> messageTypes, string taskName, DateTime timestamp, int numberOfRecords)
            : base(TDM_InformationAuditGetMessageCollectionForEnvironmentRequest.Name, "application/json", RoutingParam)
        {
            // The first assignment builds the body through MessageBody, and the next four write
            // into that same instance, in parameter order.
            CustomHeader = customHeader;
            // The caller's list is stored by reference, not copied, so later changes the caller
            // makes to it show up in the serialized body.
            MessageTypes = messageTypes;
            TaskName = taskName;
            Timestamp = timestamp;
            NumberOfRecords = numberOfRecords;
        }
        #endregion

        #region Message Handling
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes all five body properties, including a null MessageTypes list, as the
            // cached body holds them when this runs.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Converts BodyBytes in place: parse with DefaultConverters, then write with
        /// LabviewJsonConverter. The GenericMessage's other members are left untouched.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv. It parses LabVIEW-converter JSON into the body type and writes
        /// DefaultConverters JSON back.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }
        #endregion

        #region Logging
        public string GetBodyLogString()
        {
            string retVal = "";
            retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // string.Format calls ToString on the list, which for List<T> gives the type name
            // rather than the individual entries.
            retVal += string.Format(CultureInfo.InvariantCulture, "MessageTypes={0} | ", MessageTypes);
            retVal += string.Format(CultureInfo.InvariantCulture, "TaskName={0} | ", TaskName);
            // With the invariant culture, the timestamp prints in a fixed month/day/year pattern
            // whatever the machine locale.
            retVal += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
            retVal += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
            return retVal;
        }
        #endregion
    }
}
