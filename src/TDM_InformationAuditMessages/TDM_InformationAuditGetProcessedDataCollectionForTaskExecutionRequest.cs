using System;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequest for a single Information Audit (IA) task execution.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequest.Name)]
    public class TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequest";

        /// <summary>
        /// All requests in this audit group use this routing parameter, so they reach the same
        /// handler.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached body, parsed once on first access and then shared by all property getters and
        /// setters.
        /// </summary>
        private TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequestBody _body;

        /// <summary>
        /// The constructor use for de-serialization of older messages without guid and sites. Do not use for user creation.
        /// </summary>
        /// <param name="header"> Message Header </param>
        /// <param name="body">Message Body</param>
        [JsonConstructor]
        public TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }


        /// <summary>
        /// The "normal" constructor which assigns properties of the message after creating it.
        /// </summary>
        /// <param name="customHeader"/>
        /// <param name="correlationGuid"/>
        /// <param name="entryId"/>
        /// <param name="numberOfRecords"/>
        public TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequest(CustomHeader customHeader,
            GuidString correlationGuid, Int64 entryId, Int32 numberOfRecords)
            : base(Name, "application/json", RoutingParam)
        {
            // Each setter goes through MessageBody, which creates an empty body here because no
            // body string exists yet.
            CustomHeader = customHeader;
            CorrelationGuid = correlationGuid;
            // EntryId is a 64-bit value that travels unchanged in the JSON body.
            EntryId = entryId;
            // NumberOfRecords is passed as given; no range check is made here, so zero or negative
            // values reach the handler.
            NumberOfRecords = numberOfRecords;
        }

        /// <summary>
        /// Gets and sets the message body property CustomHeader
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// Gets and sets the message body property CorrelationGuid
        /// </summary>
        [JsonIgnore]
        public GuidString CorrelationGuid
        {
            get { return MessageBody.CorrelationGuid; }
            set { MessageBody.CorrelationGuid = value; }
        }

        /// <summary>
        /// Gets and sets the message body property EntryId
        /// </summary>
        [JsonIgnore]
        public Int64 EntryId
        {
            get { return MessageBody.EntryId; }
            set { MessageBody.EntryId = value; }
        }

        /// <summary>
        /// Gets and sets the message body property NumberOfRecords
        /// </summary>
        [JsonIgnore]
        public Int32 NumberOfRecords
        {
            get { return MessageBody.NumberOfRecords; }
            set { MessageBody.NumberOfRecords = value; }
        }


        /// <summary>
        /// The message body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequestBody MessageBody
        {
            get
            {
                // Later changes to BodyString are not seen once _body is set.
                if (_body == null)
                {
                    var body = BodyString;
                    // An empty body string yields a default body: null header and GUID, zero
                    // EntryId and NumberOfRecords.
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequestBody>(body, DefaultConverters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Gets the byte array of the message body.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Sends the cached body, so property changes made after construction are included.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Method which converts the new message into a legacy message type which is consumed by either LabVIEW or non shared types in .NET, or deployed hosts of the old type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Converts from the default JSON form to the legacy LabVIEW form; FromLv must use the
            // same two converters in reverse.
            var lvMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Method which converts the legacy message into a new message type which is consumed by .NET framework and deployed hosts of the new type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void FromLv(GenericMessage generic)
        {
            var newMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            // Replaces the bytes of the generic message in place.
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(newMessageBody, DefaultConverters));
        }

        /// <summary>
        /// Method to get all the relevent message body properties as a string.
        /// </summary>
        /// <returns>
        /// Property value pairs in string format.
        /// </returns>
        public string GetBodyLogString()
        {
            var bodyString = string.Empty;
            bodyString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            bodyString += String.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
            bodyString += String.Format(CultureInfo.InvariantCulture, "EntryId={0} | ", EntryId);
            bodyString += String.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
            return bodyString;
        }

    }
    /// <summary>
    /// The message body.
    /// </summary>
    public class TDM_InformationAuditGetProcessedDataCollectionForTaskExecutionRequestBody
	{
        /// <summary>
        /// These property names form the JSON keys, so renaming one breaks other hosts and the
        /// LabVIEW conversion.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString CorrelationGuid { get; set; }
        public Int64 EntryId { get; set; }
        public Int32 NumberOfRecords { get; set; }
    }
}
