/*
 * Defines the reply to a job message collection request: a body type carrying a custom header, a
 * list of IAMessage items, a MoreRecordsAvailable flag and a NextOffset time, and the bus message
 * that wraps it. A reply is built from the request's routing source plus those four values, from
 * the routing source plus an Error, or from a received header and raw bytes. All four properties
 * read and write one lazily parsed, cached body, which GetMessageBodyAsBytes serializes. ToLv and
 * FromLv convert a GenericMessage body between the default and LabVIEW JSON forms in place.
 */
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    public class TDM_InformationAuditGetMessageCollectionForJobResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public List<IAMessage> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
        public DateTime NextOffset { get; set; }
        
        public TDM_InformationAuditGetMessageCollectionForJobResponseBody() {}
    }
    
    [Message(Name = Name)]
    public class TDM_InformationAuditGetMessageCollectionForJobResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditGetMessageCollectionForJobResponse";
        private TDM_InformationAuditGetMessageCollectionForJobResponseBody _body;
        
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForJobResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
            
        }
        
        /// <summary>
        /// The reply goes to the request's ReplyTo and carries its CorrelationId. The list is
        /// stored by reference, so changes the caller makes to it before GetMessageBodyAsBytes runs
        /// show up in the serialized body.
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForJobResponse(IRoutingSource routingSource, CustomHeader customHeader, List<IAMessage> collection, bool moreRecordsAvailable, DateTime nextOffset)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            NextOffset = nextOffset;
            
        }
        
        /// <summary>
        /// An error-only reply sets no body values. Unless BodyString holds JSON, Collection reads
        /// as null, MoreRecordsAvailable as false and NextOffset as DateTime.MinValue.
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForJobResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        
        [JsonIgnore]
        public List<IAMessage> Collection
        {
            get { return MessageBody.Collection; }
            set { MessageBody.Collection = value; }
        }
        
        [JsonIgnore]
        public bool MoreRecordsAvailable
        {
            get { return MessageBody.MoreRecordsAvailable; }
            set { MessageBody.MoreRecordsAvailable = value; }
        }
        
        [JsonIgnore]
        public DateTime NextOffset
        {
            get { return MessageBody.NextOffset; }
            set { MessageBody.NextOffset = value; }
        }

        /// <summary>
        /// The first read parses BodyString and caches the result in _body; every property above
        /// shares that one instance.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForJobResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyStr = BodyString;
                    
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_InformationAuditGetMessageCollectionForJobResponseBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForJobResponseBody>(bodyStr, DefaultConverters);
                }

                return _body;
            }
        }
        
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }
        
        public static void ToLv(GenericMessage generic)
        {
            var lvMessage = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForJobResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessage, JsonConverters.LabviewJsonConverter.Instance));
        }
        
        /// <summary>
        /// The reverse of ToLv: it parses LabVIEW-form JSON with the LabVIEW converter, writes it
        /// back with DefaultConverters and replaces BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var nuggetMessageNoAlsWrapper = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForJobResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(nuggetMessageNoAlsWrapper, DefaultConverters));
        }

        public string GetBodyLogString()
        {
            // List<IAMessage> does not override ToString, so Collection logs as its type name
            // rather than its items; a null Collection logs as an empty value.
            return string.Empty +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "Collection={0} | ", Collection) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable) +
                   string.Format(System.Globalization.CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
        }
    }
}
