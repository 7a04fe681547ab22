/*
 * Defines typed request and response messages for a node agent service on a message bus. Each
 * message comes from a plain body class, which holds the JSON fields, and a message class that
 * wraps it. A message class's public properties read and write a body object that is built on
 * first use: it is parsed from the message's BodyString, or created empty when that string is null
 * or empty. GetMessageBodyAsBytes serializes that same object as UTF-8 JSON with the default
 * converters. The static ToLv/FromLv methods rewrite a GenericMessage's body bytes between the
 * default converter format and the LabVIEW converter format. Requests pass a fixed routing value
 * to the base constructor, and responses pass the reply-to address and correlation id taken from
 * an IRoutingSource.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using Newtonsoft.Json;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    #region TDM_ASNodeAgentServiceGetTaskExecutionRequest
    /// <summary>
    /// The JSON body of the get-task-execution request; the message class serializes and
    /// deserializes this object as a whole, never field by field.
    /// </summary>
    public class TDM_ASNodeAgentServiceGetTaskExecutionRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString TaskExecutionId { get; set; }
    }
    /// <summary>
    /// The attribute and the base constructor both use the Name constant, so the registered message
    /// name and the name sent on the wire cannot drift apart.
    /// </summary>
    [Message(Name = TDM_ASNodeAgentServiceGetTaskExecutionRequest.Name)]
    public class TDM_ASNodeAgentServiceGetTaskExecutionRequest : RequestMessage
    {
        public const String Name = "TDM_ASNodeAgentServiceGetTaskExecutionRequest";
        /// <summary>
        /// One shared converter array is used both to parse BodyString and to serialize the body,
        /// so a message written by this class reads back with the same type conversions.
        /// </summary>
        private readonly static JsonConverter[] _converters =  MessageBase.DefaultConverters;
        /// <summary>
        /// Passed as the routing argument of the base constructor whenever a new request is built
        /// from field values; the other request classes here use the same value.
        /// </summary>
        private const String RoutingParam = "TDM_ASNodeAgentService";


        /// <summary>
        /// Cached body, null until MessageBody is first read; after that every property get and set
        /// goes through this one instance, and its current state is what GetMessageBodyAsBytes
        /// sends.
        /// </summary>
        private TDM_ASNodeAgentServiceGetTaskExecutionRequestBody _body;

        /// <summary>
        /// Wraps a received message without parsing it; the body is deserialized only when a
        /// property is first read or the message is serialized.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionRequest(GenericMessage message) : base(message) { }

        /// <summary>
        /// Each assignment below goes through MessageBody, so the body is created on the first
        /// assignment (empty if BodyString is null or empty) and then filled field by field.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionRequest(
            CustomHeader customHeader,
            GuidString taskExecutionId
            ) :
            base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            TaskExecutionId = taskExecutionId;
        }

        /// <summary>
        /// JsonIgnore keeps these pass-through properties out of any serialization of the message
        /// object itself; the value is stored only in the body.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public GuidString TaskExecutionId
        {
            get { return MessageBody.TaskExecutionId; }
            set { MessageBody.TaskExecutionId = value; }
        }
        

        /// <summary>
        /// Lazy loader: the first read turns BodyString into a body object, and later reads return
        /// the cached object, so a BodyString change after that first read is not picked up.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceGetTaskExecutionRequestBody MessageBody
        {
            get
            {
                if (_body is null)
                {
                    String bodyStr = this.BodyString;
                    // A null or empty body string produces a blank body with default field values
                    // (null references, zero, default DateTime) instead of a deserialization
                    // error.
                    _body = String.IsNullOrEmpty(bodyStr) ?
                        new TDM_ASNodeAgentServiceGetTaskExecutionRequestBody() :
                        JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionRequestBody>(bodyStr, _converters);
                }
                return _body;
            }

        } 

        /// <summary>
        /// Reading MessageBody here forces the lazy load, so a received message that was never
        /// touched is re-serialized from its parsed body, not copied byte for byte.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites the message's BodyBytes in place: it reads the body with the default converters
        /// and writes it back with the LabVIEW converter, so the caller's GenericMessage itself is
        /// changed.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reverse of ToLv: it parses LabVIEW-format body bytes and replaces them with the
        /// default-converter JSON. Running ToLv and then FromLv should give back the default
        /// format.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Builds one line of "Field=value | " pairs in declaration order using invariant culture;
        /// a null field is formatted as an empty value, e.g. "CustomHeader= |
        /// TaskExecutionId=&lt;id&gt; | ".
        /// </summary>
        public String GetBodyLogString()
        {
            var builder = new StringBuilder();
            builder.Append(String.Empty +
                (String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader)) +
                (String.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", this.TaskExecutionId)));
            return builder.ToString();
        }
    }
    #endregion
    #region TDM_ASNodeAgentServiceGetTaskExecutionResponse
    /// <summary>
    /// JSON body of the get-task-execution response, holding the single task execution value.
    /// </summary>
    public class TDM_ASNodeAgentServiceGetTaskExecutionResponseBody
    {
        public ASTaskExecution TaskExecution { get; set; }
    }
    /// <summary>
    /// Result of requests: TDM_ASNodeAgentServiceGetTaskExecutionRequest
    /// </summary>
    [Message(Name = TDM_ASNodeAgentServiceGetTaskExecutionResponse.Name)]
    public class TDM_ASNodeAgentServiceGetTaskExecutionResponse : ResponseMessage
    {
        public const String Name = "TDM_ASNodeAgentServiceGetTaskExecutionResponse";
        private readonly static JsonConverter[] _converters =  MessageBase.DefaultConverters;
        
        private TDM_ASNodeAgentServiceGetTaskExecutionResponseBody _body;

        /// <summary>
        /// Wraps a received response; the body is parsed lazily, as in the request classes.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionResponse(GenericMessage message) : base(message) { }

        /// <summary>
        /// The reply goes to the request's ReplyTo address, and copying CorrelationId lets the
        /// requester match this response to its request.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionResponse(IRoutingSource routingSource, ASTaskExecution taskExecution) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            TaskExecution = taskExecution;
        }

        /// <summary>
        /// Error form of the response: this constructor never touches the body, so TaskExecution
        /// stays at its default unless it is set later.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }


        [JsonIgnore]
        public ASTaskExecution TaskExecution
        {
            get { return MessageBody.TaskExecution; }
            set { MessageBody.TaskExecution = value; }
        }
        

        [JsonIgnore]
        private TDM_ASNodeAgentServiceGetTaskExecutionResponseBody MessageBody
        {
            get
            {
                if (_body is null)
                {
                    String bodyStr = this.BodyString;
                    _body = String.IsNullOrEmpty(bodyStr) ?
                        new TDM_ASNodeAgentServiceGetTaskExecutionResponseBody() :
                        JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResponseBody>(bodyStr, _converters);
                }
                return _body;
            }

        } 

        /// <summary>
        /// Serializes the cached or lazily created body; the Error value is stored on the base
        /// class, not in this body.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Converts a response body's bytes in place to the LabVIEW converter format.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts LabVIEW-format response bytes in place back to default-converter JSON.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Formats TaskExecution with its own ToString under invariant culture, followed by the " |
        /// " separator.
        /// </summary>
        public String GetBodyLogString()
        {
            var builder = new StringBuilder();
            builder.Append(String.Empty +
                (String.Format(CultureInfo.InvariantCulture, "TaskExecution={0} | ", this.TaskExecution)));
            return builder.ToString();
        }
    }
    #endregion
    #region TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest
    /// <summary>
    /// Body of the paged result-list request: the task execution id plus an Offset timestamp and a
    /// Limit count, which the code passes through without checking them.
    /// </summary>
    public class TDM_ASNodeAgentServiceGetTaskExecutionResultListRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString TaskExecutionId { get; set; }
        public DateTime Offset { get; set; }
        public Int32 Limit { get; set; }
    }
    [Message(Name = TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest.Name)]
    public class TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest : RequestMessage
    {
        public const String Name = "TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest";
        private readonly static JsonConverter[] _converters =  MessageBase.DefaultConverters;
        /// <summary>
        /// Same routing value as the other request classes, so all of them go to the same
        /// destination.
        /// </summary>
        private const String RoutingParam = "TDM_ASNodeAgentService";


        /// <summary>
        /// Cached parsed body; same lazy-load rule as the other message classes.
        /// </summary>
        private TDM_ASNodeAgentServiceGetTaskExecutionResultListRequestBody _body;

        public TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest(GenericMessage message) : base(message) { }

        /// <summary>
        /// Sets all four body fields in order through the properties, which creates the body on the
        /// first assignment.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest(
            CustomHeader customHeader,
            GuidString taskExecutionId,
            DateTime offset,
            Int32 limit
            ) :
            base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            TaskExecutionId = taskExecutionId;
            Offset = offset;
            Limit = limit;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public GuidString TaskExecutionId
        {
            get { return MessageBody.TaskExecutionId; }
            set { MessageBody.TaskExecutionId = value; }
        }

        /// <summary>
        /// Offset is a DateTime, so a body that is parsed empty leaves it at default(DateTime), not
        /// at a missing value.
        /// </summary>
        [JsonIgnore]
        public DateTime Offset
        {
            get { return MessageBody.Offset; }
            set { MessageBody.Offset = value; }
        }

        /// <summary>
        /// Limit is an Int32 that defaults to zero when absent from the body, and no range is
        /// enforced here.
        /// </summary>
        [JsonIgnore]
        public Int32 Limit
        {
            get { return MessageBody.Limit; }
            set { MessageBody.Limit = value; }
        }
        

        /// <summary>
        /// Lazily parses BodyString into the result-list request body and caches it, as in the
        /// other classes.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceGetTaskExecutionResultListRequestBody MessageBody
        {
            get
            {
                if (_body is null)
                {
                    String bodyStr = this.BodyString;
                    _body = String.IsNullOrEmpty(bodyStr) ?
                        new TDM_ASNodeAgentServiceGetTaskExecutionResultListRequestBody() :
                        JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResultListRequestBody>(bodyStr, _converters);
                }
                return _body;
            }

        } 

        /// <summary>
        /// Serializes the cached body with the shared default converters as UTF-8 JSON.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// In-place conversion of result-list request bytes to the LabVIEW converter format.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResultListRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// In-place conversion of LabVIEW-format result-list request bytes back to the default
        /// format.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResultListRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// The DateTime and Int32 values are formatted with invariant culture, so log text does not
        /// change with the machine's locale.
        /// </summary>
        public String GetBodyLogString()
        {
            var builder = new StringBuilder();
            builder.Append(String.Empty +
                (String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader)) +
                (String.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", this.TaskExecutionId)) +
                (String.Format(CultureInfo.InvariantCulture, "Offset={0} | ", this.Offset)) +
                (String.Format(CultureInfo.InvariantCulture, "Limit={0} | ", this.Limit)));
            return builder.ToString();
        }
    }
    #endregion
    #region TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse
    /// <summary>
    /// Body of the result-list response: a list of ASMessage entries, a MoreRecords flag and a
    /// NextOffset timestamp, which the success constructor sets together.
    /// </summary>
    public class TDM_ASNodeAgentServiceGetTaskExecutionResultListResponseBody
    {
        public List<ASMessage> Reults { get; set; }
        public Boolean MoreRecords { get; set; }
        public DateTime NextOffset { get; set; }
    }
    /// <summary>
    /// Result of requests: TDM_ASNodeAgentServiceGetTaskExecutionResultListRequest
    /// </summary>
    [Message(Name = TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse.Name)]
    public class TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse : ResponseMessage
    {
        public const String Name = "TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse";
        private readonly static JsonConverter[] _converters =  MessageBase.DefaultConverters;
        
        private TDM_ASNodeAgentServiceGetTaskExecutionResultListResponseBody _body;

        /// <summary>
        /// Wraps a received result-list response; the body is parsed on first access.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse(GenericMessage message) : base(message) { }

        /// <summary>
        /// Success form: it routes to the requester's ReplyTo address, copies CorrelationId for
        /// matching, then stores the list, flag and offset in the body. The list reference is
        /// stored as given.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse(IRoutingSource routingSource, List<ASMessage> reults, Boolean moreRecords, DateTime nextOffset) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Reults = reults;
            MoreRecords = moreRecords;
            NextOffset = nextOffset;
        }

        /// <summary>
        /// Error form: only Error and CorrelationId are set, and the list, flag and offset stay at
        /// the defaults of whatever body is created later.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionResultListResponse(IRoutingSource routingSource, Error error) :
            base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }


        [JsonIgnore]
        public List<ASMessage> Reults
        {
            get { return MessageBody.Reults; }
            set { MessageBody.Reults = value; }
        }

        [JsonIgnore]
        public Boolean MoreRecords
        {
            get { return MessageBody.MoreRecords; }
            set { MessageBody.MoreRecords = value; }
        }

        [JsonIgnore]
        public DateTime NextOffset
        {
            get { return MessageBody.NextOffset; }
            set { MessageBody.NextOffset = value; }
        }
        

        /// <summary>
        /// Lazy body loader for the result-list response, with the same empty-string rule as the
        /// others.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceGetTaskExecutionResultListResponseBody MessageBody
        {
            get
            {
                if (_body is null)
                {
                    String bodyStr = this.BodyString;
                    _body = String.IsNullOrEmpty(bodyStr) ?
                        new TDM_ASNodeAgentServiceGetTaskExecutionResultListResponseBody() :
                        JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResultListResponseBody>(bodyStr, _converters);
                }
                return _body;
            }

        } 

        /// <summary>
        /// Serializes the result-list response body, including the list entries, with the default
        /// converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// In-place conversion of result-list response bytes to the LabVIEW converter format.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResultListResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// In-place conversion of LabVIEW-format result-list response bytes back to the default
        /// format.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionResultListResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// The list is formatted through List&lt;T&gt;.ToString, which gives the type name, not the
        /// entries, so the log does not show individual results.
        /// </summary>
        public String GetBodyLogString()
        {
            var builder = new StringBuilder();
            builder.Append(String.Empty +
                (String.Format(CultureInfo.InvariantCulture, "Reults={0} | ", this.Reults)) +
                (String.Format(CultureInfo.InvariantCulture, "MoreRecords={0} | ", this.MoreRecords)) +
                (String.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", this.NextOffset)));
            return builder.ToString();
        }
    }
    #endregion
    #region TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest
    /// <summary>
    /// Notification-list request body with the same four fields as the result-list request body, so
    /// the two requests carry identical JSON shapes.
    /// </summary>
    public class TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString TaskExecutionId { get; set; }
        public DateTime Offset { get; set; }
        public Int32 Limit { get; set; }
    }
    [Message(Name = TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest.Name)]
    public class TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest : RequestMessage
    {
        public const String Name = "TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest";
        private readonly static JsonConverter[] _converters =  MessageBase.DefaultConverters;
        /// <summary>
        /// Same routing value as the other requests.
        /// </summary>
        private const String RoutingParam = "TDM_ASNodeAgentService";


        private TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequestBody _body;

        public TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest(GenericMessage message) : base(message) { }

        /// <summary>
        /// Fills the notification-list body through the properties, which creates the body on the
        /// first assignment.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequest(
            CustomHeader customHeader,
            GuidString taskExecutionId,
            DateTime offset,
            Int32 limit
            ) :
            base(Name, "application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            TaskExecutionId = taskExecutionId;
            Offset = offset;
            Limit = limit;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public GuidString TaskExecutionId
        {
            get { return MessageBody.TaskExecutionId; }
            set { MessageBody.TaskExecutionId = value; }
        }

        [JsonIgnore]
        public DateTime Offset
        {
            get { return MessageBody.Offset; }
            set { MessageBody.Offset = value; }
        }

        [JsonIgnore]
        public Int32 Limit
        {
            get { return MessageBody.Limit; }
            set { MessageBody.Limit = value; }
        }
        

        /// <summary>
        /// Lazy body loader for the notification-list request; it is parsed once from BodyString,
        /// or created empty, and then cached.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequestBody MessageBody
        {
            get
            {
                if (_body is null)
                {
                    String bodyStr = this.BodyString;
                    _body = String.IsNullOrEmpty(bodyStr) ?
                        new TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequestBody() :
                        JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequestBody>(bodyStr, _converters);
                }
                return _body;
            }

        } 

        /// <summary>
        /// Serializes the notification-list request body as UTF-8 JSON with the default converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// In-place conversion of notification-list request bytes to the LabVIEW converter format.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// In-place conversion of LabVIEW-format notification-list request bytes back to the
        /// default format.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionNotificationListRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Produces the same four-field, invariant-culture log line as the result-list request.
        /// </summary>
        public String GetBodyLogString()
        {
            var builder = new StringBuilder();
            builder.Append(String.Empty +
                (String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader)) +
                (String.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", this.TaskExecutionId)) +
                (String.Format(CultureInfo.InvariantCulture, "Offset={0} | ", this.Offset)) +
                (String.Format(CultureInfo.InvariantCulture, "Limit={0} | ", this.Limit)));
            return builder.ToString();
        }
    }
    #endregion
    #region TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse
    /// <summary>
    /// Notification-list response body with the same three fields as the result-list response body:
    /// the ASMessage list, the MoreRecords flag and the NextOffset timestamp.
    /// </summary>
    public class TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody
    {
        public List<ASMessage> Reults { get; set; }
        public Boolean MoreRecords { get; set; }
        public DateTime NextOffset { get; set; }
    }
    #endregion
}
