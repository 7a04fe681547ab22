using System;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// TDM_InformationAuditGetJobGuidCollectionForBatchRequest for a set of Information Audit (IA) task executions that were part of a TestStand Batch.
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = TDM_InformationAuditGetJobGuidCollectionForBatchRequest.Name)]
    public class TDM_InformationAuditGetJobGuidCollectionForBatchRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetJobGuidCollectionForBatchRequest";

        /// <summary>
        /// Same routing parameter as the other audit requests, so this request reaches the same
        /// handler.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached body, parsed on first access and shared by the properties.
        /// </summary>
        private TDM_InformationAuditGetJobGuidCollectionForBatchRequestBody _body;

        /// <summary>
        /// The constructor use for de-serialization of older messages without guid and sites. Do not use for user creation.
        /// </summary>
        /// <param name="header"> Message Header </param>
        /// <param name="body">Message Body</param>
        [JsonConstructor]
        public TDM_InformationAuditGetJobGuidCollectionForBatchRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }


        /// <summary>
        /// The "normal" constructor which assigns properties of the message after creating it.
        /// </summary>
        ///<param name="customHeader"/>
        /// <param name="batchCorrelationGuid">The correlation identifier for all tasks with the same machine instance and Test Socket Index</param>
        public TDM_InformationAuditGetJobGuidCollectionForBatchRequest(CustomHeader customHeader,
            GuidString batchCorrelationGuid)
            : base(Name, "application/json", RoutingParam)
        {
            // Setting properties here creates an empty body first, because there is no body string
            // yet.
            CustomHeader = customHeader;
            // The batch GUID selects every task run in the batch; the reply lists their job GUIDs.
            BatchCorrelationGuid = batchCorrelationGuid;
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
        /// Gets and sets the message body property BatchCorrelationGuid
        /// </summary>
        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get { return MessageBody.BatchCorrelationGuid; }
            set { MessageBody.BatchCorrelationGuid = value; }
        }

        /// <summary>
        /// The message body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetJobGuidCollectionForBatchRequestBody MessageBody
        {
            get
            {
                // Parsed once; edits made later live only in _body.
                if (_body == null)
                {
                    var body = BodyString;
                    // An empty body string yields a body with a null header and a null GUID.
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetJobGuidCollectionForBatchRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetJobGuidCollectionForBatchRequestBody>(body, DefaultConverters);
                }

                return _body;
            }
        }

        /// <summary>
        /// Gets the byte array of the message body.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serialized from the cached body, so property changes are sent.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Method which converts the new message into a legacy message type which is consumed by either LabVIEW or non shared types in .NET, or deployed hosts of the old type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Converts from the default form to the LabVIEW form; FromLv must mirror this.
            var lvMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetJobGuidCollectionForBatchRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(lvMessageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Method which converts the legacy message into a new message type which is consumed by .NET framework and deployed hosts of the new type.
        /// </summary>
        /// <param name="generic">The generic representation of the new message type, also known as the LabVIEW Serialized form.</param>
        public static void FromLv(GenericMessage generic)
        {
            var newMessageBody = JsonConvert.DeserializeObject<NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages.TDM_InformationAuditGetJobGuidCollectionForBatchRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            // Overwrites the generic message's bytes in place.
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
            // GuidString is formatted with its own ToString.
            bodyString += String.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid);
            return bodyString;
        }

    }
    /// <summary>
    /// The message body.
    /// </summary>
    public class TDM_InformationAuditGetJobGuidCollectionForBatchRequestBody
	{
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// The JSON key name must stay the same for the LabVIEW conversion and other hosts to keep
        /// working.
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString BatchCorrelationGuid { get; set; }
    }
}
