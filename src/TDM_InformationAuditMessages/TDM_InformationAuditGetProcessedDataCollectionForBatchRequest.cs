/*
 * Carries a request keyed by a BatchCorrelationGuid together with a long EntryId and an int
 * NumberOfRecords. A matching response body holds a list of IAProcessedData plus
 * MoreRecordsAvailable and NextOffset. The request class keeps its JSON body behind a private
 * MessageBody that deserializes BodyString on first use and caches it, so property gets, sets and
 * GetMessageBodyAsBytes share one object. ToLv and FromLv swap a GenericMessage's body bytes
 * between the DefaultConverters and LabviewJsonConverter forms, and GetBodyLogString renders all
 * four fields.
 */
using System.Globalization;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// EntryId and NumberOfRecords are value types, so an absent JSON member or an empty body gives
    /// 0 for each.
    /// </summary>
    public class TDM_InformationAuditGetProcessedDataCollectionForBatchRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString BatchCorrelationGuid { get; set; }
        public long EntryId { get; set; }
        public int NumberOfRecords { get; set; }
    }

    /// <summary>
    /// Request addressed to the TDM_InformationAudit route, with the same Name constant used by
    /// both the attribute and the base constructor.
    /// </summary>
    [Message(Name = TDM_InformationAuditGetProcessedDataCollectionForBatchRequest.Name)]
    public class TDM_InformationAuditGetProcessedDataCollectionForBatchRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetProcessedDataCollectionForBatchRequest";
        private const string RoutingParam = "TDM_InformationAudit";

        private TDM_InformationAuditGetProcessedDataCollectionForBatchRequestBody _body; //the deserialized form of the MessageBase.BodyString 
        //////////////////////////////////////////////
        // Constructors //////////////
        //////////////////////////////////////////////
        [JsonConstructor]
        public TDM_InformationAuditGetProcessedDataCollectionForBatchRequest(MessageHeader header, byte[] body) : base(header, body)
        { }

        /// <summary>
        /// Values are stored as given, with no check on entryId or numberOfRecords, so zero or
        /// negative numbers reach the body unchanged.
        /// </summary>
        public TDM_InformationAuditGetProcessedDataCollectionForBatchRequest(
            CustomHeader customHeader,
            GuidString batchCorrelationGuid,
            long entryId,
            int numberOfRecords) : base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            BatchCorrelationGuid = batchCorrelationGuid;
            EntryId = entryId;
            NumberOfRecords = numberOfRecords;
        }

        //////////////////////////////////////////////
        // Properties //////////////
        //////////////////////////////////////////////
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get { return MessageBody.BatchCorrelationGuid; }
            set
            {
                MessageBody.BatchCorrelationGuid = value;
            }
        }
        [JsonIgnore]
        public long EntryId
        {
            get { return MessageBody.EntryId; }
            set
            {
                MessageBody.EntryId = value;
            }
        }
        [JsonIgnore]
        public int NumberOfRecords
        {
            get { return MessageBody.NumberOfRecords; }
            set
            {
                MessageBody.NumberOfRecords = value;
            }
        }

        //The byte[] message body is handled using a deserialized proxy class that can be used via the base class
        // throughout the application, without paying attention to serialization/deserialization.  De/Serialization
        // occurs only at various interface points.
        [JsonIgnore]
        private TDM_InformationAuditGetProcessedDataCollectionForBatchRequestBody MessageBody
        {
            get
            {
                // Deserialize once and reuse; the property setters depend on this instance
                // persisting between calls.
                if (_body == null)
                {
                    var jBody = BodyString;
                    // A null or empty BodyString produces a body with default fields: null header
                    // and GUID, and 0 for both numbers.
                    _body = string.IsNullOrEmpty(jBody)
                                ? new TDM_InformationAuditGetProcessedDataCollectionForBatchRequestBody()
                                : JsonConvert.DeserializeObject<TDM_InformationAuditGetProcessedDataCollectionForBatchRequestBody>(jBody,
                                                                                                        
                                                                                                        DefaultConverters);
                }

                return _body;
            }
        }

        /////////////////////////////////////
        // Methods             //////////////
        /////////////////////////////////////
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so any of the four properties changed after construction
            // is included in the bytes.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Rewrites generic.BodyBytes in place from the DefaultConverters form to the
        /// LabviewJsonConverter form; FromLv performs the reverse.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var processedDataCollectionForBatchRequestBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetProcessedDataCollectionForBatchRequestBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(processedDataCollectionForBatchRequestBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv: it reads the LabviewJsonConverter form and writes back the
        /// DefaultConverters form that MessageBody expects.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var processedDataCollectionForBatchRequestBody =
                JsonConvert.DeserializeObject<TDM_InformationAuditGetProcessedDataCollectionForBatchRequestBody>(
                    System.Text.Encoding.UTF8.GetString(generic.BodyBytes),
                    LabviewJsonConverter.Instance);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(processedDataCollectionForBatchRequestBody, DefaultConverters));
        }
        /// <summary>
        /// InvariantCulture keeps the numbers free of culture-specific formatting, so EntryId 42
        /// and NumberOfRecords 100 log as "EntryId=42 | NumberOfRecords=100 | " after the header
        /// and GUID parts.
        /// </summary>
        public string GetBodyLogString()
        {
            var processedDataCollectionForBatchRequestBodyLogString = string.Empty
                            + string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader)
                            + string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid)
                            + string.Format(CultureInfo.InvariantCulture, "EntryId={0} | ", EntryId)
                            + string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);

            return processedDataCollectionForBatchRequestBodyLogString;
        }
    }

    /// <summary>
    /// Collection stays null, not empty, when the JSON has no such member, and NextOffset uses the
    /// same long type as the request's EntryId.
    /// </summary>
    public class TDM_InformationAuditGetProcessedDataCollectionForBatchResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public List<IAProcessedData> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
        public long NextOffset { get; set; }
    }
}
