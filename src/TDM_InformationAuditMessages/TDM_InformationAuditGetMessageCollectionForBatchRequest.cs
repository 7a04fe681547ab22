/*
 * Defines a request for a batch's audit messages: a body type with a custom header, a batch
 * correlation GUID, a timestamp and a record count, and the bus message that carries it. The
 * request is either built from those four values, which are written through the properties into a
 * cached body, or rebuilt from a header and raw body bytes and parsed on first property access.
 * GetMessageBodyAsBytes serializes that cached body as UTF-8 JSON with the default converters. The
 * static ToLv and FromLv methods convert a GenericMessage body between the default and LabVIEW
 * JSON forms.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Text;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Plain JSON shape of the request; the public parameterless constructor and settable
    /// properties let Newtonsoft create and fill it.
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForBatchRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString BatchCorrelationGuid { get; set; }
        public DateTime Timestamp { get; set; }
        public int NumberOfRecords { get; set; }
        
        public TDM_InformationAuditGetMessageCollectionForBatchRequestBody() {}
    }
    
    [Message(Name = Name)]
    public class TDM_InformationAuditGetMessageCollectionForBatchRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetMessageCollectionForBatchRequest";
        /// <summary>
        /// Passed as the routing argument to the base constructor; the other request types in this
        /// document use the same value.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";
        private TDM_InformationAuditGetMessageCollectionForBatchRequestBody _body;
        
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForBatchRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
            
        }
        
        public TDM_InformationAuditGetMessageCollectionForBatchRequest(CustomHeader customHeader, GuidString batchCorrelationGuid, DateTime timestamp, int numberOfRecords)
            : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            BatchCorrelationGuid = batchCorrelationGuid;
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
        public GuidString BatchCorrelationGuid
        {
            get { return MessageBody.BatchCorrelationGuid; }
            set { MessageBody.BatchCorrelationGuid = value; }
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
        
        /// <summary>
        /// Parses BodyString at most once, while _body is still null; later calls return the cached
        /// object. Changes made through the properties are therefore what gets serialized, not the
        /// original bytes.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForBatchRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyStr = BodyString;
                    
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_InformationAuditGetMessageCollectionForBatchRequestBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchRequestBody>(bodyStr, DefaultConverters);
                }

                return _body;
            }
        }
        
        /// <summary>
        /// Builds the outgoing bytes from the cached body, so a received message that was never
        /// read is parsed and reserialized here rather than sent as its original bytes.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }
        
        public static void ToLv(GenericMessage generic)
        {
            var lvMessage = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessage, JsonConverters.LabviewJsonConverter.Instance));
        }
        
        public static void FromLv(GenericMessage generic)
        {
            var nuggetMessageNoAlsWrapper = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(nuggetMessageNoAlsWrapper, DefaultConverters));
        }

        public string GetBodyLogString()
        {
            // Every field is followed by " | ", including the last one; the DateTime is formatted
            // with the invariant culture so logs read the same on every machine.
            return string.Empty +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
        }
    }
}
