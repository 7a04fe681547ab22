/*
 * Defines bus messages for querying task execution audit records. Requests carry either filters
 * (status lists, task name, timestamp, record count) or a correlation GUID. Responses carry
 * matching task executions or a GuidCollection, and plain body classes hold the fields that go
 * into the JSON payload. Each message class parses its body from BodyString on first access and
 * caches it in _body, so every typed property reads and writes that one instance, and
 * GetMessageBodyAsBytes serializes it to UTF-8 JSON with DefaultConverters. Requests use a fixed
 * routing parameter, while responses reply to the source's ReplyTo with its CorrelationId. Static
 * ToLv and FromLv re-encode a GenericMessage body between DefaultConverters JSON and
 * LabviewJsonConverter JSON.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using System;
    using System.Globalization;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// The Message attribute registers this class under the Name constant, so the string and the
    /// class name must stay in step for the mapping to resolve.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetTaskExecutionGuidCollectionResponse : ResponseMessage
    {
        /// <summary>
        /// Used both by the Message attribute and as the message name passed to the base
        /// constructor, so one constant drives registration and the outgoing header.
        /// </summary>
        public const string Name = "TDM_InformationAuditGetTaskExecutionGuidCollectionResponse";

        /// <summary>
        /// Cached body; it is null until MessageBody is first read, and once set it is never reset
        /// by the code here, so later reads and writes all hit this instance.
        /// </summary>
        private TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody _body;

        /// <summary>
        /// Newtonsoft uses this constructor when it rebuilds a received message, handing the header
        /// and raw body bytes to the base; the typed body is parsed later, on first property
        /// access.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetTaskExecutionGuidCollectionResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// Success reply: addresses the message to routingSource.ReplyTo and fills every body
        /// field. Each setter goes through MessageBody, so the body object exists before the first
        /// assignment.
        /// </summary>
        public TDM_InformationAuditGetTaskExecutionGuidCollectionResponse(IRoutingSource routingSource, CustomHeader customHeader, GuidCollection collection, bool moreRecordsAvailable, DateTime nextOffset)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copying the CorrelationId from the request source is what lets the requester pair
            // this reply with its request.
            base.CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Collection = collection;
            this.MoreRecordsAvailable = moreRecordsAvailable;
            this.NextOffset = nextOffset;
        }

        /// <summary>
        /// Failure reply: sets only the Error and leaves the body fields untouched. When BodyString
        /// is empty, a later read of a body property yields a fresh body, so Collection reads null,
        /// MoreRecordsAvailable false and NextOffset default(DateTime).
        /// </summary>
        public TDM_InformationAuditGetTaskExecutionGuidCollectionResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            base.CorrelationId = routingSource.CorrelationId;
            base.Error = error;
        }

        /// <summary>
        /// JsonIgnore keeps these typed views out of the message's own JSON, since the body travels
        /// only as the bytes from GetMessageBodyAsBytes.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return this.MessageBody.CustomHeader;
            }
            set
            {
                this.MessageBody.CustomHeader = value;
            }
        }

        [JsonIgnore]
        public GuidCollection Collection
        {
            get
            {
                return this.MessageBody.Collection;
            }
            set
            {
                this.MessageBody.Collection = value;
            }
        }

        [JsonIgnore]
        public bool MoreRecordsAvailable
        {
            get
            {
                return this.MessageBody.MoreRecordsAvailable;
            }
            set
            {
                this.MessageBody.MoreRecordsAvailable = value;
            }
        }

        /// <summary>
        /// NextOffset is a DateTime, the same type as the Timestamp carried by the collection
        /// requests.
        /// </summary>
        [JsonIgnore]
        public DateTime NextOffset
        {
            get
            {
                return this.MessageBody.NextOffset;
            }
            set
            {
                this.MessageBody.NextOffset = value;
            }
        }

        /// <summary>
        /// Lazily builds the body: an empty or null BodyString yields a new body with default field
        /// values, and anything else is deserialized with DefaultConverters. A malformed BodyString
        /// makes the JSON parse throw here, on the first property access rather than in the
        /// constructor.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody MessageBody
        {
            get
            {
                // The null check makes parsing happen once; without it every property read would
                // re-parse BodyString and discard values assigned through the setters.
                if (null == this._body)
                {
                    string bodyString = this.BodyString;
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody>(bodyString, DefaultConverters);
                }

                return this._body;
            }
        }

        /// <summary>
        /// Serializes the cached body, including any values changed through the setters, to UTF-8
        /// JSON using the same DefaultConverters that MessageBody uses to read it, so a message
        /// round-trips through its own converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Converts a generic message's body in place from DefaultConverters JSON to the
        /// LabviewJsonConverter encoding. It parses into the typed body and re-serializes, so
        /// fields that the body class does not declare are dropped.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            // Overwrites BodyBytes on the passed GenericMessage; the caller's object is changed
            // rather than a copy returned.
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv: reads the body with LabviewJsonConverter and writes it back with
        /// DefaultConverters, again replacing BodyBytes in place.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionGuidCollectionResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, DefaultConverters));
        }

        /// <summary>
        /// Builds a one-line "Name=value | " summary for logging. Reading the properties triggers
        /// MessageBody, so calling this on an unparsed message parses its body first.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyString = string.Empty;
            // InvariantCulture keeps the text the same on any machine locale, which matters most
            // for the DateTime field below.
            bodyString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            // Collection is formatted through its own ToString, so the text shows whatever
            // GuidCollection's ToString returns.
            bodyString += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", this.Collection);
            bodyString += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", this.MoreRecordsAvailable);
            bodyString += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", this.NextOffset);
            return bodyString;
        }
    }

    /// <summary>
    /// Plain data holder serialized as the request payload; it has no logic, and its property names
    /// become the JSON keys unless a JsonProperty attribute overrides them.
    /// </summary>
    public class TDM_InformationAuditGetTaskExecutionCollectionRequestBody
    {
        public CustomHeader CustomHeader
        { get; set; }

        /// <summary>
        /// Lists of processing and outcome statuses carried as filter values; either may be null if
        /// the sender leaves it unset.
        /// </summary>
        public System.Collections.Generic.List<IAProcessingStatus> ProcessStatus
        { get; set; }

        public System.Collections.Generic.List<IAOutcomeStatus> OutcomeStatus
        { get; set; }

        /// <summary>
        /// The only property here with an explicit JSON name, so it is written as "taskName" while
        /// its neighbours keep their own default names; renaming the property will not change the
        /// key.
        /// </summary>
        [JsonProperty("taskName")]
        public string TaskName
        { get; set; }

        /// <summary>
        /// Timestamp and NumberOfRecords are plain value types, so an unset request body sends
        /// default(DateTime) and 0.
        /// </summary>
        public DateTime Timestamp
        { get; set; }

        public int NumberOfRecords
        { get; set; }

    }

    /// <summary>
    /// Request counterpart of the responses; registered under its Name constant like the other
    /// message classes.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetTaskExecutionCollectionRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetTaskExecutionCollectionRequest";
        /// <summary>
        /// Same lazy-cache rule as the response classes: null until MessageBody is first read.
        /// </summary>
        private TDM_InformationAuditGetTaskExecutionCollectionRequestBody _body;

        /// <summary>
        /// Fixed routing parameter handed to the base constructor; both request classes here use
        /// the same value.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        [JsonConstructor]
        public TDM_InformationAuditGetTaskExecutionCollectionRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// Builds an outgoing request routed by RoutingParam and fills all six body fields through
        /// the MessageBody-backed setters.
        /// </summary>
        public TDM_InformationAuditGetTaskExecutionCollectionRequest(CustomHeader customHeader, System.Collections.Generic.List<IAProcessingStatus> processStatus, System.Collections.Generic.List<IAOutcomeStatus> outcomeStatus, string taskName, DateTime timestamp, int numberOfRecords)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.ProcessStatus = processStatus;
            this.OutcomeStatus = outcomeStatus;
            this.TaskName = taskName;
            this.Timestamp = timestamp;
            this.NumberOfRecords = numberOfRecords;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return this.MessageBody.CustomHeader;
            }
            set
            {
                this.MessageBody.CustomHeader = value;
            }
        }

        [JsonIgnore]
        public System.Collections.Generic.List<IAProcessingStatus> ProcessStatus
        {
            get
            {
                return this.MessageBody.ProcessStatus;
            }
            set
            {
                this.MessageBody.ProcessStatus = value;
            }
        }

        [JsonIgnore]
        public System.Collections.Generic.List<IAOutcomeStatus> OutcomeStatus
        {
            get
            {
                return this.MessageBody.OutcomeStatus;
            }
            set
            {
                this.MessageBody.OutcomeStatus = value;
            }
        }

        [JsonIgnore]
        public string TaskName
        {
            get
            {
                return this.MessageBody.TaskName;
            }
            set
            {
                this.MessageBody.TaskName = value;
            }
        }

        [JsonIgnore]
        public DateTime Timestamp
        {
            get
            {
                return this.MessageBody.Timestamp;
            }
            set
            {
                this.MessageBody.Timestamp = value;
            }
        }

        [JsonIgnore]
        public int NumberOfRecords
        {
            get
            {
                return this.MessageBody.NumberOfRecords;
            }
            set
            {
                this.MessageBody.NumberOfRecords = value;
            }
        }

        /// <summary>
        /// Parses BodyString on first use, or creates an empty body when it is null or empty, and
        /// caches the result in _body.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetTaskExecutionCollectionRequestBody MessageBody
        {
            get
            {
                // Without this guard the setters in the constructor would each write to a new
                // throwaway body.
                if (null == this._body)
                {
                    string bodyString = this.BodyString;
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditGetTaskExecutionCollectionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionCollectionRequestBody>(bodyString, DefaultConverters);
                }

                return this._body;
            }
        }

        /// <summary>
        /// Produces the wire payload from the cached body with DefaultConverters, matching the
        /// converters MessageBody reads with.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Re-encodes a generic request body into the LabviewJsonConverter form in place, via the
        /// typed body class.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionCollectionRequestBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionCollectionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv for this request: LabviewJsonConverter in, DefaultConverters out,
        /// replacing BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionCollectionRequestBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionCollectionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, DefaultConverters));
        }

        /// <summary>
        /// Log summary of every request field in declaration order, each followed by " | ".
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyString = string.Empty;
            bodyString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            // List<T> does not override ToString, so the two status lists log as their type name
            // rather than their items.
            bodyString += string.Format(CultureInfo.InvariantCulture, "ProcessStatus={0} | ", this.ProcessStatus);
            bodyString += string.Format(CultureInfo.InvariantCulture, "OutcomeStatus={0} | ", this.OutcomeStatus);
            bodyString += string.Format(CultureInfo.InvariantCulture, "TaskName={0} | ", this.TaskName);
            // Timestamp is formatted with InvariantCulture, so its text does not depend on the
            // server's regional settings.
            bodyString += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp);
            bodyString += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", this.NumberOfRecords);
            return bodyString;
        }
    }

    /// <summary>
    /// Payload of the collection response: full IATaskExecution records rather than just their
    /// GUIDs, plus the MoreRecordsAvailable flag and NextOffset.
    /// </summary>
    public class TDM_InformationAuditGetTaskExecutionCollectionResponseBody
    {
        public CustomHeader CustomHeader
        { get; set; }

        public System.Collections.Generic.List<IATaskExecution> Collection
        { get; set; }

        public bool MoreRecordsAvailable
        { get; set; }

        /// <summary>
        /// DateTime value type, so a body built from an empty BodyString reports default(DateTime)
        /// here.
        /// </summary>
        public DateTime NextOffset
        { get; set; }
    }

    /// <summary>
    /// Reply to TDM_InformationAuditGetTaskExecutionCollectionRequest, built either with results or
    /// with an Error.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetTaskExecutionCollectionResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditGetTaskExecutionCollectionResponse";

        private TDM_InformationAuditGetTaskExecutionCollectionResponseBody _body;

        [JsonConstructor]
        public TDM_InformationAuditGetTaskExecutionCollectionResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// Success reply: targets routingSource.ReplyTo, copies its CorrelationId and sets the four
        /// body fields.
        /// </summary>
        public TDM_InformationAuditGetTaskExecutionCollectionResponse(IRoutingSource routingSource, CustomHeader customHeader, System.Collections.Generic.List<IATaskExecution> collection, bool moreRecordsAvailable, DateTime nextOffset)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            base.CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Collection = collection;
            this.MoreRecordsAvailable = moreRecordsAvailable;
            this.NextOffset = nextOffset;
        }

        /// <summary>
        /// Error reply: only Error and CorrelationId are set; body fields keep their default
        /// values.
        /// </summary>
        public TDM_InformationAuditGetTaskExecutionCollectionResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            base.CorrelationId = routingSource.CorrelationId;
            base.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return this.MessageBody.CustomHeader;
            }
            set
            {
                this.MessageBody.CustomHeader = value;
            }
        }

        [JsonIgnore]
        public System.Collections.Generic.List<IATaskExecution> Collection
        {
            get
            {
                return this.MessageBody.Collection;
            }
            set
            {
                this.MessageBody.Collection = value;
            }
        }

        [JsonIgnore]
        public bool MoreRecordsAvailable
        {
            get
            {
                return this.MessageBody.MoreRecordsAvailable;
            }
            set
            {
                this.MessageBody.MoreRecordsAvailable = value;
            }
        }

        [JsonIgnore]
        public DateTime NextOffset
        {
            get
            {
                return this.MessageBody.NextOffset;
            }
            set
            {
                this.MessageBody.NextOffset = value;
            }
        }

        /// <summary>
        /// Same lazy parse-and-cache pattern as the other messages, typed to this response's body
        /// class.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetTaskExecutionCollectionResponseBody MessageBody
        {
            get
            {
                if (null == this._body)
                {
                    string bodyString = this.BodyString;
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditGetTaskExecutionCollectionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionCollectionResponseBody>(bodyString, DefaultConverters);
                }

                return this._body;
            }
        }

        /// <summary>
        /// Serializes the cached body to UTF-8 JSON with DefaultConverters for sending.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Converts this response's generic body bytes to the LabviewJsonConverter encoding in
        /// place.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionCollectionResponseBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionCollectionResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts LabviewJsonConverter-encoded body bytes back to DefaultConverters JSON in
        /// place.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionCollectionResponseBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionCollectionResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, DefaultConverters));
        }

        /// <summary>
        /// Log line covering the four body fields; it does not include the Error set by the error
        /// constructor.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyString = string.Empty;
            bodyString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            // Collection is a List, so it logs as its type name rather than the individual task
            // executions.
            bodyString += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", this.Collection);
            bodyString += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", this.MoreRecordsAvailable);
            bodyString += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", this.NextOffset);
            return bodyString;
        }
    }

    /// <summary>
    /// Payload of the single-record request: just the custom header and the GuidString of the task
    /// execution to fetch.
    /// </summary>
    public class TDM_InformationAuditGetTaskExecutionRequestBody
    {
        public CustomHeader CustomHeader
        { get; set; }

        /// <summary>
        /// GuidString is written as-is by the serializer; this class does no format check on it.
        /// </summary>
        public GuidString CorrelationGuid
        { get; set; }

    }

    /// <summary>
    /// Fetches one task execution by correlation GUID, using the same routing parameter as the
    /// collection request.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetTaskExecutionRequest : RequestMessage
    {
        public const string Name = "TDM_InformationAuditGetTaskExecutionRequest";
        private TDM_InformationAuditGetTaskExecutionRequestBody _body;

        private const string RoutingParam = "TDM_InformationAudit";

        [JsonConstructor]
        public TDM_InformationAuditGetTaskExecutionRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// Outgoing constructor; both fields are set through MessageBody so the cached body is
        /// created before assignment.
        /// </summary>
        public TDM_InformationAuditGetTaskExecutionRequest(CustomHeader customHeader, GuidString correlationGuid)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.CorrelationGuid = correlationGuid;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return this.MessageBody.CustomHeader;
            }
            set
            {
                this.MessageBody.CustomHeader = value;
            }
        }

        [JsonIgnore]
        public GuidString CorrelationGuid
        {
            get
            {
                return this.MessageBody.CorrelationGuid;
            }
            set
            {
                this.MessageBody.CorrelationGuid = value;
            }
        }

        /// <summary>
        /// Parses BodyString into the request body on first access, or creates an empty one, and
        /// caches it.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetTaskExecutionRequestBody MessageBody
        {
            get
            {
                if (null == this._body)
                {
                    string bodyString = this.BodyString;
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditGetTaskExecutionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionRequestBody>(bodyString, DefaultConverters);
                }

                return this._body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        /// <summary>
        /// ToLv and FromLv here follow the same in-place re-encoding as the other classes, typed to
        /// this request body.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionRequestBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionRequestBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, DefaultConverters));
        }

        /// <summary>
        /// Log summary of the header and correlation GUID, formatted with InvariantCulture.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyString = string.Empty;
            bodyString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            bodyString += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", this.CorrelationGuid);
            return bodyString;
        }
    }

    /// <summary>
    /// Payload of the single-record response: the custom header and one IATaskExecution, which is
    /// null when unset.
    /// </summary>
    public class TDM_InformationAuditGetTaskExecutionResponseBody
    {
        public CustomHeader CustomHeader
        { get; set; }

        /// <summary>
        /// A single record, unlike the List returned by the collection response.
        /// </summary>
        public IATaskExecution TaskExecution
        { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_InformationAuditGetTaskExecutionResponse : ResponseMessage
    {
        public const string Name = "TDM_InformationAuditGetTaskExecutionResponse";

        private TDM_InformationAuditGetTaskExecutionResponseBody _body;

        [JsonConstructor]
        public TDM_InformationAuditGetTaskExecutionResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// Success reply carrying one task execution, addressed to the source's ReplyTo with its
        /// CorrelationId.
        /// </summary>
        public TDM_InformationAuditGetTaskExecutionResponse(IRoutingSource routingSource, CustomHeader customHeader, IATaskExecution taskExecution)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            base.CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.TaskExecution = taskExecution;
        }

        /// <summary>
        /// Error reply; TaskExecution stays null in an empty body.
        /// </summary>
        public TDM_InformationAuditGetTaskExecutionResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            base.CorrelationId = routingSource.CorrelationId;
            base.Error = error;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return this.MessageBody.CustomHeader;
            }
            set
            {
                this.MessageBody.CustomHeader = value;
            }
        }

        [JsonIgnore]
        public IATaskExecution TaskExecution
        {
            get
            {
                return this.MessageBody.TaskExecution;
            }
            set
            {
                this.MessageBody.TaskExecution = value;
            }
        }

        /// <summary>
        /// Lazy parse-and-cache of this response's body, following the same rules as the other
        /// classes.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetTaskExecutionResponseBody MessageBody
        {
            get
            {
                if (null == this._body)
                {
                    string bodyString = this.BodyString;
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditGetTaskExecutionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionResponseBody>(bodyString, DefaultConverters);
                }

                return this._body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionResponseBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditGetTaskExecutionResponseBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditGetTaskExecutionResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, DefaultConverters));
        }

        /// <summary>
        /// Formats TaskExecution through its own ToString, whatever IATaskExecution provides.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyString = string.Empty;
            bodyString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            bodyString += string.Format(CultureInfo.InvariantCulture, "TaskExecution={0} | ", this.TaskExecution);
            return bodyString;
        }
    }

    /// <summary>
    /// Body for a batch-GUID query scoped to one task execution: a correlation GUID plus the same
    /// status filters, timestamp and record count as the collection request.
    /// </summary>
    public class TDM_InformationAuditGetBatchGuidCollectionForTaskExecutionRequestBody
    {
        public CustomHeader CustomHeader
        { get; set; }

        public GuidString CorrelationGuid
        { get; set; }

        public System.Collections.Generic.List<IAProcessingStatus> ProcessStatus
        { get; set; }

        public System.Collections.Generic.List<IAOutcomeStatus> OutcomeStatus
        { get; set; }

        public DateTime Timestamp
        { get; set; }

        /// <summary>
        /// No explicit JSON names here, so every key follows its property name.
        /// </summary>
        public int NumberOfRecords
        { get; set; }
    }
}
