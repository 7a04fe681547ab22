/*
 * Defines a bus request with the same six fields as the batch-collection request, sent under its
 * own message name to the same routing parameter. Its public properties delegate to one body
 * object. That object is created from the body string on first access and re-serialized to UTF-8
 * JSON with the default converters when the bus needs bytes. Static helpers convert a generic
 * message's body bytes to and from the LabviewJsonConverter form.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    [Message(Name = Name)]
    public class TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequest : RequestMessage
    {
        /// <summary>
        /// Message name registered through the Message attribute; RoutingParam is the address
        /// passed to the base constructor.
        /// </summary>
        public const string Name = "TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequest";
        private const string RoutingParam = "TDM_InformationAudit";

        #region Properties
        /// <summary>
        /// JsonIgnore on every wrapper property keeps the values out of the envelope JSON; they are
        /// carried only in the body.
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
        [JsonIgnore]
        public GuidString CorrelationGuid
        {
            get
            {
                return MessageBody.CorrelationGuid;
            }
            set
            {
                MessageBody.CorrelationGuid = value;
            }
        }
        [JsonIgnore]
        public List<IAProcessingStatus> ProcessStatus
        {
            get
            {
                return MessageBody.ProcessStatus;
            }
            set
            {
                MessageBody.ProcessStatus = value;
            }
        }
        [JsonIgnore]
        public List<IAOutcomeStatus> OutcomeStatus
        {
            get
            {
                return MessageBody.OutcomeStatus;
            }
            set
            {
                MessageBody.OutcomeStatus = value;
            }
        }
        [JsonIgnore]
        public DateTime Timestamp
        {
            get
            {
                return MessageBody.Timestamp;
            }
            set
            {
                MessageBody.Timestamp = value;
            }
        }
        [JsonIgnore]
        public Int32 NumberOfRecords
        {
            get
            {
                return MessageBody.NumberOfRecords;
            }
            set
            {
                MessageBody.NumberOfRecords = value;
            }
        }
        #endregion

        /// <summary>
        /// Reconstructs a received request; the bytes are parsed lazily, not in this constructor.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequest(MessageHeader header, byte[] body) : base(header, body) { }

        public TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequest(
            CustomHeader customHeader,
            GuidString correlationGuid,
            List<IAProcessingStatus> processStatus,
            List<IAOutcomeStatus> outcomeStatus,
            DateTime timestamp,
            Int32 numberOfRecords
            ) : base(Name, "application/json", RoutingParam )
        {
            // Assigning CustomHeader first triggers creation of the body, fresh when BodyString is
            // null or empty, and the other five assignments fill the same cached instance.
            CustomHeader = customHeader;
            CorrelationGuid = correlationGuid;
            ProcessStatus = processStatus;
            OutcomeStatus = outcomeStatus;
            Timestamp = timestamp;
            NumberOfRecords = numberOfRecords;
        }
        /// <summary>
        /// Holds the parsed body once created; stays null until the first access to MessageBody.
        /// </summary>
        [JsonIgnore]
        TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequestBody _body;
        [JsonIgnore]
        private TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequestBody MessageBody
        {
            get
            {
                // Only the first access parses; afterwards edits made through the properties are
                // what GetMessageBodyAsBytes emits.
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequestBody>(body, MessageBase.DefaultConverters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Encodes the current body as UTF-8 JSON using the default converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, MessageBase.DefaultConverters));
        }
        /// <summary>
        /// Rewrites BodyBytes from default-converter JSON to LabviewJsonConverter JSON in place.
        /// Running it twice would parse already converted bytes with the wrong converters.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Reverse of ToLv: parses bytes in the LabviewJsonConverter form and writes them back in
        /// the form MessageBody reads.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var fromLv = JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(fromLv, MessageBase.DefaultConverters));
        }
        /// <summary>
        /// Builds "name=value | " for each of six fields using invariant formatting, so a record
        /// count of 100 appears as "NumberOfRecords=100 | " on any host locale.
        /// </summary>
        public string GetBodyLogString()
        {
            var returnText = string.Empty;
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "CustomHeader", CustomHeader);
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "CorrelationGuid", CorrelationGuid);
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "ProcessStatus", ProcessStatus);
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "OutcomeStatus", OutcomeStatus);
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "Timestamp", Timestamp);
            returnText += string.Format(CultureInfo.InvariantCulture, "{0}={1} | ", "NumberOfRecords", NumberOfRecords);
            return returnText;
        }

    }

}
