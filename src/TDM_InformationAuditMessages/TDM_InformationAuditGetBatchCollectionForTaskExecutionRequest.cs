/*
 * Defines a bus request carrying a custom header, a correlation GUID, processing and outcome
 * status lists, a timestamp and a record count, together with the plain body type that holds those
 * values. Each public property of the request reads or writes one shared body object. That object
 * is parsed from the message's body string on first access and serialized back to UTF-8 JSON when
 * the bus asks for body bytes. Two static helpers rewrite a generic message's body bytes between
 * the default converters and the LabviewJsonConverter form.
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
    /// <summary>
    /// JSON shape of the request body. Keys absent on deserialization leave null lists, 0 for
    /// NumberOfRecords and DateTime.MinValue for Timestamp.
    /// </summary>
    public class TDM_InformationAuditGetBatchCollectionForTaskExecutionRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString CorrelationGuid { get; set; }
        public List<IAProcessingStatus> ProcessStatus { get; set; }
        public List<IAOutcomeStatus> OutcomeStatus { get; set; }
        public DateTime Timestamp { get; set; }
        public Int32 NumberOfRecords { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_InformationAuditGetBatchCollectionForTaskExecutionRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetBatchCollectionForTaskExecutionRequest";
        private const string RoutingParam = "TDM_InformationAudit";

        #region Properties
        /// <summary>
        /// JsonIgnore keeps these wrapper properties out of the envelope's own JSON, because their
        /// values travel only inside the body; any get or set here forces MessageBody to exist.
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
        /// Rebuilds a received request from header and raw bytes; no parsing happens here, only on
        /// the first property read through MessageBody.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetBatchCollectionForTaskExecutionRequest(MessageHeader header, byte[] body) : base(header, body) { }

        public TDM_InformationAuditGetBatchCollectionForTaskExecutionRequest(
            CustomHeader customHeader,
            GuidString correlationGuid,
            List<IAProcessingStatus> processStatus,
            List<IAOutcomeStatus> outcomeStatus,
            DateTime timestamp,
            Int32 numberOfRecords
            ) : base(Name, "application/json", RoutingParam )
        {
            // This first assignment reads MessageBody and so creates the body, empty when
            // BodyString is null or empty. The later assignments write into that same cached
            // object.
            CustomHeader = customHeader;
            CorrelationGuid = correlationGuid;
            ProcessStatus = processStatus;
            OutcomeStatus = outcomeStatus;
            Timestamp = timestamp;
            NumberOfRecords = numberOfRecords;
        }
        /// <summary>
        /// Cached body, null until MessageBody is first read; every property then shares this one
        /// instance.
        /// </summary>
        [JsonIgnore]
        TDM_InformationAuditGetBatchCollectionForTaskExecutionRequestBody _body;
        [JsonIgnore]
        private TDM_InformationAuditGetBatchCollectionForTaskExecutionRequestBody MessageBody
        {
            get
            {
                // Parsing runs at most once per instance, so property edits live only in _body and
                // BodyString is not consulted again afterwards.
                if (_body == null)
                {
                    var body = BodyString;
                    _body = string.IsNullOrEmpty(body) ? new TDM_InformationAuditGetBatchCollectionForTaskExecutionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCollectionForTaskExecutionRequestBody>(body, MessageBase.DefaultConverters);
                }
                return _body;
            }
        }

        /// <summary>
        /// The bus gets the cached body, with any property edits, serialized with the default
        /// converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, MessageBase.DefaultConverters));
        }
        /// <summary>
        /// Replaces BodyBytes in place by parsing with the default converters and re-serializing
        /// with LabviewJsonConverter.Instance. A null BodyBytes makes Encoding.GetString throw
        /// ArgumentNullException, and FromLv reverses this step.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }
        public static void FromLv(GenericMessage generic)
        {
            var fromLv = JsonConvert.DeserializeObject<TDM_InformationAuditGetBatchCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(fromLv, MessageBase.DefaultConverters));
        }
        /// <summary>
        /// Joins six name=value pairs, each followed by " | ", so the text always ends with that
        /// separator. Invariant culture keeps numbers and the timestamp locale-independent, so
        /// NumberOfRecords 25 gives "NumberOfRecords=25 | ", and a null value prints as nothing
        /// after "=".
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
