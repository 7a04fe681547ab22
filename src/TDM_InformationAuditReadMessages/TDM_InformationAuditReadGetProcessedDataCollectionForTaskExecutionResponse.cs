/*
 * Defines a response message whose JSON body carries a custom header, a list of
 * IAProcessedDataExtended records, a more-records flag and a next offset. A reply is addressed
 * from an IRoutingSource: its ReplyTo goes into the base and its correlation id onto the message.
 * The reply then carries either the four body values or an Error. All properties go through a body
 * parsed lazily from the body string and cached. GetMessageBodyAsBytes serializes that cache, and
 * ToLv and FromLv rewrite a GenericMessage body between default and LabVIEW converter JSON.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Interfaces = NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    /// <summary>
    /// JSON shape of the response body. After deserialization a missing flag reads false, a missing
    /// offset reads 0, and a missing list reads null.
    /// </summary>
    public class TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponseBody
    {        
        public CustomHeader CustomHeader
        {
            get;
            set;
        }        
        public List<IAProcessedDataExtended> Collection
        {
            get;
            set;
        }        
        public bool MoreRecordsAvailable
        {
            get;
            set;
        }        
        public long NextOffset
        {
            get;
            set;
        }
    }

    [Message(Name = Name)]
    public class TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse";

        public TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse(GenericMessage message) : base(message) { }

        /// <summary>
        /// Stores all four values as given, with no check that the flag, the offset and the list
        /// size agree with each other.
        /// </summary>
        public TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse(
            Interfaces.IRoutingSource routingSource,
            CustomHeader customHeader,
            List<IAProcessedDataExtended> collection,
            bool moreRecordsAvailable,
            long nextOffset)
            : base(TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse.Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            
            this.CustomHeader = customHeader;
            this.Collection = collection;
            this.MoreRecordsAvailable = moreRecordsAvailable;
            this.NextOffset = nextOffset;
        }
        /// <summary>
        /// Error reply: only the correlation id and the base Error are set, and the body values are
        /// never assigned here.
        /// </summary>
        public TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse(
            Interfaces.IRoutingSource routingSource,
            Error error)
            : base(TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponse.Name, "application/json", routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
                        
            this.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader { get { return this.MessageBody.CustomHeader; } set { this.MessageBody.CustomHeader = value; } }

        [JsonIgnore]
        public List<IAProcessedDataExtended> Collection { get { return this.MessageBody.Collection; } set { this.MessageBody.Collection = value; } }

        [JsonIgnore]
        public bool MoreRecordsAvailable { get { return this.MessageBody.MoreRecordsAvailable; } set { this.MessageBody.MoreRecordsAvailable = value; } }

        [JsonIgnore]
        public long NextOffset { get { return this.MessageBody.NextOffset; } set { this.MessageBody.NextOffset = value; } }

        /// <summary>
        /// Built on first access and cached in _body. A null or empty body string gives a new body
        /// with a null header and list, false and 0; otherwise the string is deserialized with the
        /// default converters. Once the body is cached, BodyString changes are not seen.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponseBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    var messageBody = this.BodyString;
                    this._body = string.IsNullOrEmpty(messageBody) ? new TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponseBody>(messageBody, _converters);
                }
                return this._body;
            }
        }
                               
        /// <summary>
        /// Serializes the cached body rather than the original string, so values set through the
        /// properties are what the bytes contain.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }
        
        /// <summary>
        /// Converts a GenericMessage body in place, from default-converter JSON to
        /// LabVIEW-converter JSON, by round-tripping through the body type. Fields the body type
        /// does not declare are dropped, and FromLv goes the other way.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponseBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Builds a log line of 'Name=value | ' pairs. The list prints as its type name from List's
        /// ToString, not as its records. An empty body ends with 'MoreRecordsAvailable=False |
        /// NextOffset=0 | '.
        /// </summary>
        public string GetBodyLogString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(String.Empty + 
                String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | " , this.CustomHeader) +
                String.Format(CultureInfo.InvariantCulture, "Collection={0} | " , this.Collection) +
                String.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | " , this.MoreRecordsAvailable) +
                String.Format(CultureInfo.InvariantCulture, "NextOffset={0} | " , this.NextOffset));

            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Shared by all instances and used on the bus side of every parse and serialize in this
        /// class.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        private TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionResponseBody _body;
    }
}
