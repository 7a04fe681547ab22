/*
 * Defines a request message whose JSON body carries a custom header, a correlation GUID, a
 * starting entry id and a record count. A new request is built from those four values and given
 * the message name, the JSON content type and a fixed routing parameter. A received request is
 * wrapped, and its body is parsed only on first property access. Properties read and write that
 * cached body, GetMessageBodyAsBytes serializes it to UTF-8 JSON, and ToLv and FromLv convert
 * between converter formats.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditReadMessages
{
    /// <summary>
    /// JSON shape of the request body. EntryId and NumberOfRecords are value types, so a field
    /// absent from the JSON reads as 0 rather than null.
    /// </summary>
    public class TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequestBody
    {        
        public CustomHeader CustomHeader
        {
            get;
            set;
        }        
        public GuidString CorrelationGuid
        {
            get;
            set;
        }        
        public long EntryId
        {
            get;
            set;
        }        
        public int NumberOfRecords
        {
            get;
            set;
        }
    }

    [Message(Name = Name)]
    public class TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest";
        private const string RoutingParam = "TDM_InformationAuditRead";
        
        public TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest(GenericMessage message) : base(message) { }

        /// <summary>
        /// No range checks: any entry id, and a zero or negative record count, are stored as given
        /// and sent unchanged.
        /// </summary>
        public TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest(
            CustomHeader customHeader,
            GuidString correlationGuid,
            long entryId,
            int numberOfRecords)
            : base(TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequest.Name, "application/json", RoutingParam)
        {            
            this.CustomHeader = customHeader;                        
            this.CorrelationGuid = correlationGuid;                        
            this.EntryId = entryId;                        
            this.NumberOfRecords = numberOfRecords;
        }
        
        [JsonIgnore]
        public CustomHeader CustomHeader { get { return this.MessageBody.CustomHeader; } set { this.MessageBody.CustomHeader = value; } }

        [JsonIgnore]
        public GuidString CorrelationGuid { get { return this.MessageBody.CorrelationGuid; } set { this.MessageBody.CorrelationGuid = value; } }

        [JsonIgnore]
        public long EntryId { get { return this.MessageBody.EntryId; } set { this.MessageBody.EntryId = value; } }

        [JsonIgnore]
        public int NumberOfRecords { get { return this.MessageBody.NumberOfRecords; } set { this.MessageBody.NumberOfRecords = value; } }
        
        /// <summary>
        /// Built on first access and cached in _body. A null or empty body string gives a new body
        /// with a null header and GUID and both numbers 0; otherwise the string is deserialized
        /// with the default converters.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequestBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    var messageBody = this.BodyString;
                    this._body = string.IsNullOrEmpty(messageBody) ? new TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequestBody>(messageBody, _converters);
                }
                return this._body;
            }
        }
                                       
        /// <summary>
        /// Serializes the cached body, so values set through the properties reach the bytes even
        /// when the message was wrapped from a GenericMessage.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }
        
        /// <summary>
        /// Converts a GenericMessage body in place, from default-converter JSON to
        /// LabVIEW-converter JSON, by round-tripping through the body type. Null BodyBytes throws
        /// in Encoding.UTF8.GetString.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequestBody>(
                Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// For an empty body this gives 'CustomHeader= | CorrelationGuid= | EntryId=0 |
        /// NumberOfRecords=0 | ', with numbers in invariant culture.
        /// </summary>
        public string GetBodyLogString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append(String.Empty + 
                String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | " , this.CustomHeader) +
                String.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | " , this.CorrelationGuid) +
                String.Format(CultureInfo.InvariantCulture, "EntryId={0} | " , this.EntryId) +
                String.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | " , this.NumberOfRecords));

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Default converters shared by all instances; they define the format on the bus side of
        /// ToLv and FromLv.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        
        private TDM_InformationAuditReadGetProcessedDataCollectionForTaskExecutionRequestBody _body;
    }
}
