/*
 * Defines a request for a job's audit messages, paired with a body type holding a custom header, a
 * job correlation GUID, a timestamp and a record count. Callers build it from those values, which
 * the constructor writes through properties into a lazily created body. Received messages are
 * rebuilt from a header and bytes and parsed only when a property is first read. That cached body
 * is what GetMessageBodyAsBytes sends, while ToLv and FromLv reformat a GenericMessage body
 * between the default converters and the LabVIEW converter without constructing this class.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Text;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditGetMessageCollectionForJobRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString JobCorrelationGuid { get; set; }
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// A plain int, so a value missing from the JSON deserializes as 0.
        /// </summary>
        public int NumberOfRecords { get; set; }
        
        public TDM_InformationAuditGetMessageCollectionForJobRequestBody() {}
    }
    
    [Message(Name = Name)]
    public class TDM_InformationAuditGetMessageCollectionForJobRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetMessageCollectionForJobRequest";
        private const string RoutingParam = "TDM_InformationAudit";
        private TDM_InformationAuditGetMessageCollectionForJobRequestBody _body;
        
        /// <summary>
        /// Used when the bus rebuilds the message. The bytes are not parsed here, so malformed JSON
        /// only surfaces when a property or GetMessageBodyAsBytes first reaches MessageBody.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForJobRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
            
        }
        
        /// <summary>
        /// Timestamp and NumberOfRecords are stored as given; nothing here checks the range, so
        /// zero or negative counts reach the body unchanged.
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForJobRequest(CustomHeader customHeader, GuidString jobCorrelationGuid, DateTime timestamp, int numberOfRecords)
            : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            JobCorrelationGuid = jobCorrelationGuid;
            Timestamp = timestamp;
            NumberOfRecords = numberOfRecords;
            
        }
        
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        
        [JsonIgnore]
        public GuidString JobCorrelationGuid
        {
            get { return MessageBody.JobCorrelationGuid; }
            set { MessageBody.JobCorrelationGuid = value; }
        }
        
        [JsonIgnore]
        public DateTime Timestamp
        {
            get { return MessageBody.Timestamp; }
            set { MessageBody.Timestamp = value; }
        }
        
        [JsonIgnore]
        public int NumberOfRecords
        {
            get { return MessageBody.NumberOfRecords; }
            set { MessageBody.NumberOfRecords = value; }
        }
        
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForJobRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyStr = BodyString;
                    
                    // Null and empty strings both lead to a new body with default values.
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_InformationAuditGetMessageCollectionForJobRequestBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForJobRequestBody>(bodyStr, DefaultConverters);
                }

                return _body;
            }
        }
        
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }
        
        /// <summary>
        /// Works on a GenericMessage rather than an instance: its BodyBytes are decoded as UTF-8
        /// and parsed with DefaultConverters. They are then replaced by the LabVIEW-converter
        /// serialization of the same body.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var lvMessage = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForJobRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessage, JsonConverters.LabviewJsonConverter.Instance));
        }
        
        public static void FromLv(GenericMessage generic)
        {
            var nuggetMessageNoAlsWrapper = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForJobRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(nuggetMessageNoAlsWrapper, DefaultConverters));
        }

        /// <summary>
        /// The invariant culture keeps the DateTime and int text independent of locale.
        /// </summary>
        public string GetBodyLogString()
        {
            return string.Empty +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "JobCorrelationGuid={0} | ", JobCorrelationGuid) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
        }
    }
}
