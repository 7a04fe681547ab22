/*
 * Defines the message-bus request and response messages for an audit read service, each one a
 * wrapper class around a plain body class that travels as JSON. The typed properties on each
 * wrapper read and write a body object that is built on first access. It is either parsed from the
 * message's BodyString or, when that string is null or empty, created with default values.
 * GetMessageBodyAsBytes turns the body back into UTF-8 JSON using the shared default converters.
 * Responses send to the routing source's ReplyTo address and copy its CorrelationId. The static
 * ToLv and FromLv methods rewrite a GenericMessage's body bytes between the default JSON form and
 * the LabVIEW converter form.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.Interfaces;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;

    namespace TDM_InformationAuditReadMessages
    {

        /// <summary>
        /// Response carrying a list of task executions together with the paging fields
        /// MoreRecordsAvailable and NextOffset.
        /// </summary>
        [Message(Name = "TDM_InformationAuditReadGetTaskExecutionCollectionResponse")]
        public class TDM_InformationAuditReadGetTaskExecutionCollectionResponse : ResponseMessage
        {
            /// <summary>
            /// This value must stay identical to the Message attribute above, because it is also
            /// passed to the base constructor as the outgoing message name.
            /// </summary>
            public const string Name = "TDM_InformationAuditReadGetTaskExecutionCollectionResponse";

            /// <summary>
            /// One converter array, fixed once for the type, is used by every instance. It serves
            /// both ordinary body serialization and the non-LabVIEW side of ToLv and FromLv.
            /// </summary>
            private static readonly JsonConverter[] _converters = DefaultConverters;

            /// <summary>
            /// Stays null until MessageBody is first read. Setters also go through MessageBody, so
            /// assigning any property forces the body to exist before the value is stored.
            /// </summary>
            private TDM_InformationAuditReadGetTaskExecutionCollectionResponseBody _body;

            /// <summary>
            /// Wraps a received message without parsing it. The JSON is only deserialized on first
            /// property access, so a malformed body surfaces there as a Json.NET exception, not
            /// here.
            /// </summary>
            public TDM_InformationAuditReadGetTaskExecutionCollectionResponse(GenericMessage message) : base(message)
            {}

            /// <summary>
            /// Success reply. routingSource is dereferenced in the base call for ReplyTo, so a null
            /// routingSource throws a NullReferenceException before any field is set.
            /// </summary>
            public TDM_InformationAuditReadGetTaskExecutionCollectionResponse(
                IRoutingSource routingSource,
                CustomHeader customHeader,
                List<IATaskExecution> collection,
                bool moreRecordsAvailable,
                DateTime nextOffset)
                : base(Name, "application/json", routingSource.ReplyTo)
            {
                // Copying the requester's CorrelationId is what lets the sender match this reply
                // to its request.
                this.CorrelationId = routingSource.CorrelationId;
                this.CustomHeader = customHeader;
                this.Collection = collection;
                this.MoreRecordsAvailable = moreRecordsAvailable;
                this.NextOffset = nextOffset;
            }

            /// <summary>
            /// Error reply. Only the correlation id and Error are set, and no body property is
            /// touched, so the body object is only created if something later reads a property or
            /// serializes it.
            /// </summary>
            public TDM_InformationAuditReadGetTaskExecutionCollectionResponse(
                IRoutingSource routingSource,
                Error error)
                : base(Name, "application/json", routingSource.ReplyTo)
            {
                this.CorrelationId = routingSource.CorrelationId;
                // Error is inherited from the base response type. That is why it is assigned
                // without going through MessageBody.
                Error = error;
            }

            /// <summary>
            /// JsonIgnore keeps these pass-through properties out of any Json.NET serialization of
            /// the wrapper itself, so the data is written only once, inside the body.
            /// </summary>
            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return this.MessageBody.CustomHeader; }
                set { this.MessageBody.CustomHeader = value; }
            }

            [JsonIgnore]
            public List<IATaskExecution> Collection
            {
                get { return this.MessageBody.Collection; }
                set { this.MessageBody.Collection = value; }
            }

            [JsonIgnore]
            public bool MoreRecordsAvailable
            {
                get { return this.MessageBody.MoreRecordsAvailable; }
                set { this.MessageBody.MoreRecordsAvailable = value; }
            }

            [JsonIgnore]
            public DateTime NextOffset
            {
                get { return this.MessageBody.NextOffset; }
                set { this.MessageBody.NextOffset = value; }
            }

            /// <summary>
            /// Lazy accessor that the public properties and GetMessageBodyAsBytes share. A null or
            /// empty BodyString yields a fresh body with defaults (null references, false,
            /// DateTime.MinValue). Any other text is deserialized once with _converters and then
            /// cached.
            /// </summary>
            [JsonIgnore]
            private TDM_InformationAuditReadGetTaskExecutionCollectionResponseBody MessageBody
            {
                get
                {
                    if (this._body == null)
                    {
                        var bodyStr = this.BodyString;
                        this._body = string.IsNullOrEmpty(bodyStr) ? new TDM_InformationAuditReadGetTaskExecutionCollectionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCollectionResponseBody>(bodyStr, _converters);
                    }
                    return this._body;
                }
            }

            /// <summary>
            /// Serializes the cached body, including edits made through the setters. If nothing has
            /// been read yet, this first runs the lazy parse, so an untouched incoming body is
            /// re-emitted through the body class. Any JSON fields the class does not declare are
            /// dropped.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
            }

            /// <summary>
            /// Works on the raw GenericMessage, not on a wrapper's cached body. It decodes
            /// BodyBytes as UTF-8, parses with the default converters, re-serializes with the
            /// LabVIEW converter, and replaces BodyBytes in place. Null BodyBytes makes
            /// Encoding.GetString throw ArgumentNullException.
            /// </summary>
            public static void ToLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Inverse of ToLv: it expects LabVIEW-formatted JSON in BodyBytes and leaves
            /// default-format JSON there. Calling it on bytes that are already in default format
            /// parses them with the wrong converter.
            /// </summary>
            public static void FromLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
            }            
                    
            /// <summary>
            /// Builds one "Name=value | " segment per body field with invariant culture, keeping
            /// the trailing separator. A List prints its type name rather than its items. A bool
            /// prints as True or False. Reading the properties here also triggers the lazy body
            /// parse.
            /// </summary>
            public string GetBodyLogString()
            {
                var retStr = string.Empty;

                retStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
                retStr += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", this.Collection);
                retStr += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", this.MoreRecordsAvailable);
                retStr += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", this.NextOffset);

                return retStr;
            }

        }

        /// <summary>
        /// Plain JSON body for the single task execution request. The public parameterless
        /// constructor lets Json.NET create it during deserialization.
        /// </summary>
        public class TDM_InformationAuditReadGetTaskExecutionRequestBody
        {
            public TDM_InformationAuditReadGetTaskExecutionRequestBody()
            {}

            public CustomHeader CustomHeader { get; set; }

            public GuidString CorrelationGuid { get; set; }

        }

        /// <summary>
        /// Request carrying a header and a CorrelationGuid. Its matching response type below holds
        /// a single TaskExecution.
        /// </summary>
        [Message(Name = "TDM_InformationAuditReadGetTaskExecutionRequest")]
        public class TDM_InformationAuditReadGetTaskExecutionRequest : RequestMessage
        {
            public const string Name = "TDM_InformationAuditReadGetTaskExecutionRequest";

            /// <summary>
            /// The same routing value is used by every request class in this file. It is passed to
            /// the base constructor where responses pass routingSource.ReplyTo.
            /// </summary>
            private const string RoutingParam = "TDM_InformationAuditRead";

            private static readonly JsonConverter[] _converters = DefaultConverters;

            private TDM_InformationAuditReadGetTaskExecutionRequestBody _body;

            public TDM_InformationAuditReadGetTaskExecutionRequest(GenericMessage message) : base(message)
            {}

            /// <summary>
            /// Outgoing request constructor. Unlike the responses, it sets no CorrelationId itself
            /// and only fills the two body fields.
            /// </summary>
            public TDM_InformationAuditReadGetTaskExecutionRequest(
                CustomHeader customHeader,
                GuidString correlationGuid)
                : base(Name, "application/json", RoutingParam)
            {
                this.CustomHeader = customHeader;
                this.CorrelationGuid = correlationGuid;
            }

            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return this.MessageBody.CustomHeader; }
                set { this.MessageBody.CustomHeader = value; }
            }

            [JsonIgnore]
            public GuidString CorrelationGuid
            {
                get { return this.MessageBody.CorrelationGuid; }
                set { this.MessageBody.CorrelationGuid = value; }
            }

            /// <summary>
            /// Same lazy parse-or-create pattern as the other wrappers. A body that deserializes
            /// with a missing CorrelationGuid leaves that property null.
            /// </summary>
            [JsonIgnore]
            private TDM_InformationAuditReadGetTaskExecutionRequestBody MessageBody
            {
                get
                {
                    if (this._body == null)
                    {
                        var bodyStr = this.BodyString;
                        this._body = string.IsNullOrEmpty(bodyStr) ? new TDM_InformationAuditReadGetTaskExecutionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionRequestBody>(bodyStr, _converters);
                    }
                    return this._body;
                }
            }

            /// <summary>
            /// Emits the body JSON. For a request built with the constructor above, this contains
            /// exactly the header and CorrelationGuid that were passed in.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
            }

            /// <summary>
            /// Same byte rewrite as the other ToLv methods, typed to this request's body, so any
            /// fields outside that class are lost in the conversion.
            /// </summary>
            public static void ToLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
            }

            public static void FromLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
            }            
                    
            /// <summary>
            /// Only two fields are logged. Their output depends on how CustomHeader and GuidString
            /// format themselves through ToString.
            /// </summary>
            public string GetBodyLogString()
            {
                var retStr = string.Empty;

                retStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
                retStr += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", this.CorrelationGuid);

                return retStr;
            }

        }

        /// <summary>
        /// Response body holding one task execution rather than a list, so it has no paging fields.
        /// </summary>
        public class TDM_InformationAuditReadGetTaskExecutionResponseBody
        {
            public TDM_InformationAuditReadGetTaskExecutionResponseBody()
            {}

            public CustomHeader CustomHeader { get; set; }

            public IATaskExecution TaskExecution { get; set; }

        }

        /// <summary>
        /// Reply to the single task execution request. It has the same success and error
        /// constructors as the collection response.
        /// </summary>
        [Message(Name = "TDM_InformationAuditReadGetTaskExecutionResponse")]
        public class TDM_InformationAuditReadGetTaskExecutionResponse : ResponseMessage
        {
            public const string Name = "TDM_InformationAuditReadGetTaskExecutionResponse";

            private static readonly JsonConverter[] _converters = DefaultConverters;

            private TDM_InformationAuditReadGetTaskExecutionResponseBody _body;

            public TDM_InformationAuditReadGetTaskExecutionResponse(GenericMessage message) : base(message)
            {}

            /// <summary>
            /// The TaskExecution reference is stored directly in the body, so changes the caller
            /// makes to that object before serialization appear in the output.
            /// </summary>
            public TDM_InformationAuditReadGetTaskExecutionResponse(
                IRoutingSource routingSource,
                CustomHeader customHeader,
                IATaskExecution taskExecution)
                : base(Name, "application/json", routingSource.ReplyTo)
            {
                this.CorrelationId = routingSource.CorrelationId;
                this.CustomHeader = customHeader;
                this.TaskExecution = taskExecution;
            }

            /// <summary>
            /// Error variant. Header and TaskExecution stay unset, and they read back as null if
            /// the body is created with defaults.
            /// </summary>
            public TDM_InformationAuditReadGetTaskExecutionResponse(
                IRoutingSource routingSource,
                Error error)
                : base(Name, "application/json", routingSource.ReplyTo)
            {
                this.CorrelationId = routingSource.CorrelationId;
                Error = error;
            }

            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return this.MessageBody.CustomHeader; }
                set { this.MessageBody.CustomHeader = value; }
            }

            [JsonIgnore]
            public IATaskExecution TaskExecution
            {
                get { return this.MessageBody.TaskExecution; }
                set { this.MessageBody.TaskExecution = value; }
            }

            /// <summary>
            /// The first read either parses BodyString or creates a default body. After that the
            /// cached instance is returned even if BodyString changes.
            /// </summary>
            [JsonIgnore]
            private TDM_InformationAuditReadGetTaskExecutionResponseBody MessageBody
            {
                get
                {
                    if (this._body == null)
                    {
                        var bodyStr = this.BodyString;
                        this._body = string.IsNullOrEmpty(bodyStr) ? new TDM_InformationAuditReadGetTaskExecutionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionResponseBody>(bodyStr, _converters);
                    }
                    return this._body;
                }
            }

            protected override byte[] GetMessageBodyAsBytes()
            {
                return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
            }

            /// <summary>
            /// Converts an outgoing or stored GenericMessage body to the LabVIEW JSON form. It does
            /// not change any wrapper already constructed around that message.
            /// </summary>
            public static void ToLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Converts LabVIEW-form JSON back to the default converter form so that the typed
            /// wrapper can parse it.
            /// </summary>
            public static void FromLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
            }            
                    
            /// <summary>
            /// TaskExecution is formatted through its own ToString, so the log shows whatever that
            /// type produces.
            /// </summary>
            public string GetBodyLogString()
            {
                var retStr = string.Empty;

                retStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
                retStr += string.Format(CultureInfo.InvariantCulture, "TaskExecution={0} | ", this.TaskExecution);

                return retStr;
            }

        }

        /// <summary>
        /// Request body with filter lists for processing and outcome status, a Timestamp and a
        /// record count. When deserialized JSON omits a field, Timestamp stays DateTime.MinValue,
        /// NumberOfRecords stays 0, and the lists stay null.
        /// </summary>
        public class TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequestBody
        {
            public TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequestBody()
            {}

            public CustomHeader CustomHeader { get; set; }

            public GuidString CorrelationGuid { get; set; }

            /// <summary>
            /// Lists of status values, not single values. A null list and an empty list serialize
            /// differently (null versus []).
            /// </summary>
            public List<IAProcessingStatus> ProcessStatus { get; set; }

            public List<IAOutcomeStatus> OutcomeStatus { get; set; }

            public DateTime Timestamp { get; set; }

            public int NumberOfRecords { get; set; }

        }

        /// <summary>
        /// Batch guid request. Its body carries filters and a count, and it is answered by the guid
        /// collection response below.
        /// </summary>
        [Message(Name = "TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest")]
        public class TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest : RequestMessage
        {
            public const string Name = "TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest";

            private const string RoutingParam = "TDM_InformationAuditRead";

            private static readonly JsonConverter[] _converters = DefaultConverters;

            private TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequestBody _body;

            public TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest(GenericMessage message) : base(message)
            {}

            /// <summary>
            /// All six fields go straight into the body. The two lists are stored by reference, not
            /// copied.
            /// </summary>
            public TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequest(
                CustomHeader customHeader,
                GuidString correlationGuid,
                List<IAProcessingStatus> processStatus,
                List<IAOutcomeStatus> outcomeStatus,
                DateTime timestamp,
                int numberOfRecords)
                : base(Name, "application/json", RoutingParam)
            {
                this.CustomHeader = customHeader;
                this.CorrelationGuid = correlationGuid;
                // The caller's list instance becomes the body's list, so adding items to it after
                // construction changes what GetMessageBodyAsBytes later writes.
                this.ProcessStatus = processStatus;
                this.OutcomeStatus = outcomeStatus;
                this.Timestamp = timestamp;
                // No range check is applied here, so zero or negative counts are passed through
                // unchanged.
                this.NumberOfRecords = numberOfRecords;
            }

            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return this.MessageBody.CustomHeader; }
                set { this.MessageBody.CustomHeader = value; }
            }

            [JsonIgnore]
            public GuidString CorrelationGuid
            {
                get { return this.MessageBody.CorrelationGuid; }
                set { this.MessageBody.CorrelationGuid = value; }
            }

            [JsonIgnore]
            public List<IAProcessingStatus> ProcessStatus
            {
                get { return this.MessageBody.ProcessStatus; }
                set { this.MessageBody.ProcessStatus = value; }
            }

            [JsonIgnore]
            public List<IAOutcomeStatus> OutcomeStatus
            {
                get { return this.MessageBody.OutcomeStatus; }
                set { this.MessageBody.OutcomeStatus = value; }
            }

            [JsonIgnore]
            public DateTime Timestamp
            {
                get { return this.MessageBody.Timestamp; }
                set { this.MessageBody.Timestamp = value; }
            }

            [JsonIgnore]
            public int NumberOfRecords
            {
                get { return this.MessageBody.NumberOfRecords; }
                set { this.MessageBody.NumberOfRecords = value; }
            }

            /// <summary>
            /// Lazy body for the batch guid request. Until it is first read, none of the filter
            /// properties have been parsed from BodyString.
            /// </summary>
            [JsonIgnore]
            private TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequestBody MessageBody
            {
                get
                {
                    if (this._body == null)
                    {
                        var bodyStr = this.BodyString;
                        this._body = string.IsNullOrEmpty(bodyStr) ? new TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequestBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequestBody>(bodyStr, _converters);
                    }
                    return this._body;
                }
            }

            /// <summary>
            /// Serializes all six fields. Timestamp uses whatever DateTime handling
            /// DefaultConverters provides.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
            }

            /// <summary>
            /// LabVIEW conversion for this request. The lists and Timestamp are written by
            /// LabviewJsonConverter instead of the default converters.
            /// </summary>
            public static void ToLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Reverse conversion. A LabVIEW body missing NumberOfRecords comes back as 0 after
            /// this round trip.
            /// </summary>
            public static void FromLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
            }            
                    
            /// <summary>
            /// Logs six fields. Both status lists print as their List type names, and Timestamp is
            /// formatted with invariant culture, so logs read the same on machines with any locale.
            /// </summary>
            public string GetBodyLogString()
            {
                var retStr = string.Empty;

                retStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
                retStr += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", this.CorrelationGuid);
                retStr += string.Format(CultureInfo.InvariantCulture, "ProcessStatus={0} | ", this.ProcessStatus);
                retStr += string.Format(CultureInfo.InvariantCulture, "OutcomeStatus={0} | ", this.OutcomeStatus);
                retStr += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp);
                retStr += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", this.NumberOfRecords);

                return retStr;
            }

        }

        /// <summary>
        /// Response body for the batch guid query. It pairs a GuidCollection with the same paging
        /// fields as the task execution collection response.
        /// </summary>
        public class TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponseBody
        {
            public TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponseBody()
            {}

            public CustomHeader CustomHeader { get; set; }

            public GuidCollection Collection { get; set; }

            public bool MoreRecordsAvailable { get; set; }

            /// <summary>
            /// This attribute fixes the JSON key as nextOffset, while the other properties keep
            /// their declared names. Renaming the property does not change the wire key, but
            /// changing this string does, and that breaks readers expecting nextOffset.
            /// </summary>
            [JsonProperty("nextOffset")]
            public DateTime NextOffset { get; set; }

        }

        /// <summary>
        /// Reply type for the batch guid request. It has the usual success and error constructors.
        /// </summary>
        [Message(Name = "TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse")]
        public class TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse : ResponseMessage
        {
            public const string Name = "TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse";

            private static readonly JsonConverter[] _converters = DefaultConverters;

            private TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponseBody _body;

            public TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse(GenericMessage message) : base(message)
            {}

            /// <summary>
            /// Success reply. CorrelationId comes from routingSource, and the four body fields are
            /// set through the pass-through setters.
            /// </summary>
            public TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse(
                IRoutingSource routingSource,
                CustomHeader customHeader,
                GuidCollection collection,
                bool moreRecordsAvailable,
                DateTime nextOffset)
                : base(Name, "application/json", routingSource.ReplyTo)
            {
                this.CorrelationId = routingSource.CorrelationId;
                this.CustomHeader = customHeader;
                // The GuidCollection instance is stored as given. A null collection serializes as
                // a JSON null.
                this.Collection = collection;
                this.MoreRecordsAvailable = moreRecordsAvailable;
                this.NextOffset = nextOffset;
            }

            /// <summary>
            /// Error reply. The body fields are left at their defaults, so MoreRecordsAvailable
            /// reads false and NextOffset reads DateTime.MinValue if the body is created empty.
            /// </summary>
            public TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponse(
                IRoutingSource routingSource,
                Error error)
                : base(Name, "application/json", routingSource.ReplyTo)
            {
                this.CorrelationId = routingSource.CorrelationId;
                Error = error;
            }

            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return this.MessageBody.CustomHeader; }
                set { this.MessageBody.CustomHeader = value; }
            }

            [JsonIgnore]
            public GuidCollection Collection
            {
                get { return this.MessageBody.Collection; }
                set { this.MessageBody.Collection = value; }
            }

            [JsonIgnore]
            public bool MoreRecordsAvailable
            {
                get { return this.MessageBody.MoreRecordsAvailable; }
                set { this.MessageBody.MoreRecordsAvailable = value; }
            }

            [JsonIgnore]
            public DateTime NextOffset
            {
                get { return this.MessageBody.NextOffset; }
                set { this.MessageBody.NextOffset = value; }
            }

            /// <summary>
            /// Same lazy body as the other wrappers. Because of the JsonProperty attribute, the
            /// deserialization here reads the lowercase nextOffset key.
            /// </summary>
            [JsonIgnore]
            private TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponseBody MessageBody
            {
                get
                {
                    if (this._body == null)
                    {
                        var bodyStr = this.BodyString;
                        this._body = string.IsNullOrEmpty(bodyStr) ? new TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponseBody>(bodyStr, _converters);
                    }
                    return this._body;
                }
            }

            /// <summary>
            /// Output JSON uses nextOffset for the offset and the declared names for the other
            /// three fields.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
            }

            /// <summary>
            /// LabVIEW conversion for this response. Parsing uses the body class, so the nextOffset
            /// key name applies on both sides.
            /// </summary>
            public static void ToLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Reads LabVIEW-form bytes and rewrites them in default form. The result can then be
            /// parsed by this wrapper's MessageBody.
            /// </summary>
            public static void FromLv(GenericMessage generic)
            {
                var body       = JsonConvert.DeserializeObject<TDM_InformationAuditReadGetBatchGuidCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
                generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
            }            
                    
            /// <summary>
            /// Logs the collection through GuidCollection's ToString and NextOffset with invariant
            /// culture. The trailing " | " is kept as in the other log methods.
            /// </summary>
            public string GetBodyLogString()
            {
                var retStr = string.Empty;

                retStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
                retStr += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", this.Collection);
                retStr += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", this.MoreRecordsAvailable);
                retStr += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", this.NextOffset);

                return retStr;
            }

        }

        /// <summary>
        /// Request body with the same six fields as the batch guid request body but as a separate
        /// type. Code that switches between the two needs to pick the matching class for
        /// deserialization.
        /// </summary>
        public class TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequestBody
        {
            public TDM_InformationAuditReadGetBatchCollectionForTaskExecutionRequestBody()
            {}

            public CustomHeader CustomHeader { get; set; }

            public GuidString CorrelationGuid { get; set; }

            public List<IAProcessingStatus> ProcessStatus { get; set; }

            public List<IAOutcomeStatus> OutcomeStatus { get; set; }

            /// <summary>
            /// DateTime value. When it is absent from the JSON, it stays at DateTime.MinValue
            /// rather than null.
            /// </summary>
            public DateTime Timestamp { get; set; }

            /// <summary>
            /// A plain int with no bounds applied in the body. It defaults to 0 when missing.
            /// </summary>
            public int NumberOfRecords { get; set; }

        }

    }
}
