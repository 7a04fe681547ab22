/*
 * Defines message-bus request and response messages for looking up a job by id (a normal and a
 * NoThrow variant) or by name, plus a request that carries a job to add. Each message class keeps
 * one typed body object. MessageBody parses BodyString into that object on first access, or starts
 * an empty one. The public properties read and write through it, and GetMessageBodyAsBytes turns
 * it back into UTF-8 JSON using the default converters. The static ToLv and FromLv helpers rewrite
 * a GenericMessage body in place between the default converter set and the LabVIEW converter.
 * Responses take their destination and CorrelationId from an IRoutingSource, while requests route
 * with a fixed parameter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Globalization;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
    /// <summary>
    /// The attribute uses the same Name constant that the constructor passes to the base class as
    /// the message name, so the two cannot drift apart.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_ResourceManagerGetJobRequest : RequestMessage
    {
        public const string Name = "TDM_ResourceManagerGetJobRequest";
        /// <summary>
        /// Passed as the third base-constructor argument when building an outgoing request. Every
        /// request class in this file uses this same value, so the Name constant is what tells the
        /// GetJob, NoThrow, ByName and AddJob requests apart.
        /// </summary>
        private const string RoutingParam = "TDM_ResourceManager";

        /// <summary>
        /// Holds the cached body. It is null until MessageBody is first read. After that it is
        /// never re-parsed, so it reflects BodyString as it was at that first read.
        /// </summary>
        TDM_ResourceManagerGetJobRequestBody _body;

        /// <summary>
        /// The same converter array is used to parse and to serialize the body, so a body read from
        /// the bus and written back goes through matching conversions.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Wraps a message that was received. Nothing is parsed here, so malformed JSON only
        /// surfaces when a property, GetMessageBodyAsBytes or GetBodyLogString first touches
        /// MessageBody.
        /// </summary>
        public TDM_ResourceManagerGetJobRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Builds an outgoing request. Each property assignment goes through MessageBody, so the
        /// first assignment creates the body object, from BodyString if the base has already set
        /// one, otherwise empty.
        /// </summary>
        public TDM_ResourceManagerGetJobRequest(CustomHeader customHeader
            , GuidString jobId
            )
        : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.JobId = jobId;
        }

        /// <summary>
        /// JsonIgnore keeps these wrapper properties out of any serialization of the message object
        /// itself. The values travel only inside the body JSON that GetMessageBodyAsBytes produces.
        /// </summary>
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
        public GuidString JobId
        {
          get { return MessageBody.JobId; }
          set
          {
            MessageBody.JobId = value;
          }
        }

        /// <summary>
        /// Parses lazily: the first read picks an empty body when BodyString is null or empty,
        /// otherwise it deserializes BodyString. If that deserialization throws, _body stays null
        /// and the next access tries the parse again. Later reads return the same instance, so
        /// property writes accumulate on it.
        /// </summary>
        [JsonIgnore]
        private TDM_ResourceManagerGetJobRequestBody MessageBody {
            get {
                if (_body == null)
                    _body = string.IsNullOrEmpty(BodyString)
                        ? new TDM_ResourceManagerGetJobRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobRequestBody>(
                            BodyString, _converters);
                return _body;
            }
        }

        /// <summary>
        /// Serializes the current MessageBody rather than returning BodyString. Values assigned
        /// through the properties are therefore sent, and a received message that was never touched
        /// is parsed and written out again.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts a received body for the LabVIEW side. It decodes BodyBytes as UTF-8, parses
        /// them with the default converters, re-serializes with the LabVIEW converter and
        /// overwrites BodyBytes. Calling it twice on the same message would parse LabVIEW-format
        /// JSON with the default converters.
        /// </summary>
        public static void ToLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobRequestBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(
                JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// The inverse of ToLv: it parses LabVIEW-format JSON with the LabVIEW converter and writes
        /// the body back with the default converters. For fields both converters handle, ToLv
        /// followed by FromLv yields the same fields again.
        /// </summary>
        public static void FromLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobRequestBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Builds a flat log line by appending one "Key=value | " segment per field, in declaration
        /// order, with invariant culture. For example it produces "CustomHeader=h | JobId=g | "
        /// with a trailing separator. A null field formats as empty text, and reading the
        /// properties triggers the lazy parse.
        /// </summary>
        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logStr += string.Format(CultureInfo.InvariantCulture, "JobId={0} | ", JobId);
            return logStr;
        }

    }

    /// <summary>
    /// Plain body object for the GetJob response. Its property names serve directly as JSON keys,
    /// unlike the AddJob request body further down, which renames Job.
    /// </summary>
    public class TDM_ResourceManagerGetJobResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public JobRef Job { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_ResourceManagerGetJobResponse : ResponseMessage
    {
        public const string Name = "TDM_ResourceManagerGetJobResponse";

        /// <summary>
        /// Cached response body, filled lazily by MessageBody in the same way as in the request
        /// classes.
        /// </summary>
        TDM_ResourceManagerGetJobResponseBody _body;

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        public TDM_ResourceManagerGetJobResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Builds a success reply. The base constructor addresses it to routingSource.ReplyTo, and
        /// CorrelationId is copied so the requester can pair the reply with its request. A null
        /// routingSource throws while the base arguments are evaluated, before any body field is
        /// set.
        /// </summary>
        public TDM_ResourceManagerGetJobResponse(IRoutingSource routingSource
            , CustomHeader customHeader
            , JobRef job
            ) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Job = job;
        }

        /// <summary>
        /// Builds an error reply addressed and correlated like the success reply. It sets only
        /// Error and leaves CustomHeader and Job unset, so a receiver should check Error before
        /// relying on Job.
        /// </summary>
        public TDM_ResourceManagerGetJobResponse(IRoutingSource routingSource, Error error) 
                                                            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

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
        public JobRef Job
        {
          get { return MessageBody.Job; }
          set
          {
            MessageBody.Job = value;
          }
        }


        /// <summary>
        /// Uses the same lazy-parse rules as the request body. An error reply built with the Error
        /// constructor creates its body only when something reads a property or serializes the
        /// message.
        /// </summary>
        [JsonIgnore]
        private TDM_ResourceManagerGetJobResponseBody MessageBody {
            get {
                if (_body == null)
                    _body = string.IsNullOrEmpty(BodyString)
                        ? new TDM_ResourceManagerGetJobResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobResponseBody>(
                            BodyString, _converters);
                return _body;
            }
        }

        /// <summary>
        /// Writes out the response body. For an error reply whose fields were never set, this is
        /// whatever MessageBody yields, typically a body with no CustomHeader or Job values.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Same in-place conversion as the request version, typed to the GetJob response body.
        /// Error is not part of this body type, so only CustomHeader and Job pass through the
        /// conversion.
        /// </summary>
        public static void ToLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobResponseBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(
                JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts a response body from LabVIEW format back to the default converter format in
        /// place, without touching the message's other fields.
        /// </summary>
        public static void FromLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobResponseBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Logs only the body fields. Error and CorrelationId are not included, so an error reply
        /// logs empty values for CustomHeader and Job.
        /// </summary>
        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logStr += string.Format(CultureInfo.InvariantCulture, "Job={0} | ", Job);
            return logStr;
        }
    }

    /// <summary>
    /// Has the same two fields as the GetJob request body. The NoThrow request therefore carries an
    /// identical payload, and only its Name constant differs.
    /// </summary>
    public class TDM_ResourceManagerGetJobNoThrowRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString JobId { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_ResourceManagerGetJobNoThrowRequest : RequestMessage
    {
        /// <summary>
        /// This name is the only thing separating this request from
        /// TDM_ResourceManagerGetJobRequest, since both the routing parameter and the body fields
        /// are the same.
        /// </summary>
        public const string Name = "TDM_ResourceManagerGetJobNoThrowRequest";
        private const string RoutingParam = "TDM_ResourceManager";

        TDM_ResourceManagerGetJobNoThrowRequestBody _body;

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        public TDM_ResourceManagerGetJobNoThrowRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Outgoing NoThrow request. As with the other requests, the setters build the body through
        /// MessageBody, and nothing checks jobId for null.
        /// </summary>
        public TDM_ResourceManagerGetJobNoThrowRequest(CustomHeader customHeader
            , GuidString jobId
            )
        : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.JobId = jobId;
        }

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
        public GuidString JobId
        {
          get { return MessageBody.JobId; }
          set
          {
            MessageBody.JobId = value;
          }
        }

        /// <summary>
        /// Lazily parses or creates the NoThrow request body, with the same caching and
        /// retry-on-throw behaviour described for the GetJob request.
        /// </summary>
        [JsonIgnore]
        private TDM_ResourceManagerGetJobNoThrowRequestBody MessageBody {
            get {
                if (_body == null)
                    _body = string.IsNullOrEmpty(BodyString)
                        ? new TDM_ResourceManagerGetJobNoThrowRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobNoThrowRequestBody>(
                            BodyString, _converters);
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Typed to the NoThrow request body. Fields that type does not declare are dropped during
        /// the re-serialization, because the JSON is rebuilt from the typed object.
        /// </summary>
        public static void ToLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobNoThrowRequestBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(
                JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Rebuilds the body from the typed object as well, so any LabVIEW-side field not declared
        /// on the NoThrow body is lost here too.
        /// </summary>
        public static void FromLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobNoThrowRequestBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logStr += string.Format(CultureInfo.InvariantCulture, "JobId={0} | ", JobId);
            return logStr;
        }

    }

    /// <summary>
    /// Shares its shape with the GetJob response body. Code that reads Job from a NoThrow reply
    /// should still check Error, because an error reply leaves Job unset.
    /// </summary>
    public class TDM_ResourceManagerGetJobNoThrowResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public JobRef Job { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_ResourceManagerGetJobNoThrowResponse : ResponseMessage
    {
        public const string Name = "TDM_ResourceManagerGetJobNoThrowResponse";

        TDM_ResourceManagerGetJobNoThrowResponseBody _body;

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        public TDM_ResourceManagerGetJobNoThrowResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Success reply for the NoThrow lookup, addressed and correlated from the routing source
        /// exactly like the GetJob response.
        /// </summary>
        public TDM_ResourceManagerGetJobNoThrowResponse(IRoutingSource routingSource
            , CustomHeader customHeader
            , JobRef job
            ) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Job = job;
        }

        /// <summary>
        /// Error reply for the NoThrow lookup. It carries only Error, so the body fields stay
        /// unset.
        /// </summary>
        public TDM_ResourceManagerGetJobNoThrowResponse(IRoutingSource routingSource, Error error) 
                                                            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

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
        public JobRef Job
        {
          get { return MessageBody.Job; }
          set
          {
            MessageBody.Job = value;
          }
        }


        /// <summary>
        /// Lazily parses or creates the NoThrow response body, applying the same empty-string check
        /// to BodyString before deserializing.
        /// </summary>
        [JsonIgnore]
        private TDM_ResourceManagerGetJobNoThrowResponseBody MessageBody {
            get {
                if (_body == null)
                    _body = string.IsNullOrEmpty(BodyString)
                        ? new TDM_ResourceManagerGetJobNoThrowResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobNoThrowResponseBody>(
                            BodyString, _converters);
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobNoThrowResponseBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(
                JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        public static void FromLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobNoThrowResponseBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Produces the same two-segment log format as the GetJob response, so log lines from the
        /// two reply types are told apart only by context.
        /// </summary>
        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logStr += string.Format(CultureInfo.InvariantCulture, "Job={0} | ", Job);
            return logStr;
        }
    }

    /// <summary>
    /// The job is identified here by a free-form name string instead of a GuidString. Null or empty
    /// names are carried as they are, because nothing in this file validates them.
    /// </summary>
    public class TDM_ResourceManagerGetJobByNameRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public string JobName { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_ResourceManagerGetJobByNameRequest : RequestMessage
    {
        /// <summary>
        /// Routed with the same parameter as the id-based lookups, so the Name constant selects the
        /// by-name handling.
        /// </summary>
        public const string Name = "TDM_ResourceManagerGetJobByNameRequest";
        private const string RoutingParam = "TDM_ResourceManager";

        TDM_ResourceManagerGetJobByNameRequestBody _body;

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        public TDM_ResourceManagerGetJobByNameRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Outgoing by-name request. jobName is stored unchanged, with no trimming or case folding.
        /// </summary>
        public TDM_ResourceManagerGetJobByNameRequest(CustomHeader customHeader
            , string jobName
            )
        : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.JobName = jobName;
        }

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
        public string JobName
        {
          get { return MessageBody.JobName; }
          set
          {
            MessageBody.JobName = value;
          }
        }

        /// <summary>
        /// Lazily parses or creates the by-name request body. A JSON string value for JobName maps
        /// straight onto the string property.
        /// </summary>
        [JsonIgnore]
        private TDM_ResourceManagerGetJobByNameRequestBody MessageBody {
            get {
                if (_body == null)
                    _body = string.IsNullOrEmpty(BodyString)
                        ? new TDM_ResourceManagerGetJobByNameRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobByNameRequestBody>(
                            BodyString, _converters);
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the by-name request body to LabVIEW format in place, with the same decode,
        /// parse, re-serialize and overwrite steps as the other ToLv methods.
        /// </summary>
        public static void ToLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobByNameRequestBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(
                JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        public static void FromLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobByNameRequestBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// The JobName segment prints the raw string. An empty name and a null name both appear as
        /// "JobName= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logStr += string.Format(CultureInfo.InvariantCulture, "JobName={0} | ", JobName);
            return logStr;
        }

    }

    /// <summary>
    /// Reply body for the by-name lookup. It returns the same JobRef shape as the id-based lookups.
    /// </summary>
    public class TDM_ResourceManagerGetJobByNameResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public JobRef Job { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_ResourceManagerGetJobByNameResponse : ResponseMessage
    {
        public const string Name = "TDM_ResourceManagerGetJobByNameResponse";

        TDM_ResourceManagerGetJobByNameResponseBody _body;

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        public TDM_ResourceManagerGetJobByNameResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Success reply for the by-name lookup, sent to ReplyTo with the request's CorrelationId
        /// so the caller can match it.
        /// </summary>
        public TDM_ResourceManagerGetJobByNameResponse(IRoutingSource routingSource
            , CustomHeader customHeader
            , JobRef job
            ) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Job = job;
        }

        /// <summary>
        /// Error reply for the by-name lookup, for example when no job matches. It carries Error
        /// only.
        /// </summary>
        public TDM_ResourceManagerGetJobByNameResponse(IRoutingSource routingSource, Error error) 
                                                            : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }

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
        public JobRef Job
        {
          get { return MessageBody.Job; }
          set
          {
            MessageBody.Job = value;
          }
        }


        /// <summary>
        /// Lazily parses or creates the by-name response body, caching it in _body after the first
        /// read.
        /// </summary>
        [JsonIgnore]
        private TDM_ResourceManagerGetJobByNameResponseBody MessageBody {
            get {
                if (_body == null)
                    _body = string.IsNullOrEmpty(BodyString)
                        ? new TDM_ResourceManagerGetJobByNameResponseBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobByNameResponseBody>(
                            BodyString, _converters);
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the by-name response body to the LabVIEW converter's format, rewriting
        /// BodyBytes in place.
        /// </summary>
        public static void ToLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobByNameResponseBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(
                JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        public static void FromLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerGetJobByNameResponseBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logStr += string.Format(CultureInfo.InvariantCulture, "Job={0} | ", Job);
            return logStr;
        }
    }

    /// <summary>
    /// Body for adding a job: the caller supplies a full JobRef instead of an id or name.
    /// </summary>
    public class TDM_ResourceManagerAddJobRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Writes the Job property under the JSON key "job" while CustomHeader keeps its property
        /// name. When reading, Newtonsoft matches property names case-insensitively by default, so
        /// an incoming "Job" key would still bind here.
        /// </summary>
        [JsonProperty("job")]
        public JobRef Job { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_ResourceManagerAddJobRequest : RequestMessage
    {
        public const string Name = "TDM_ResourceManagerAddJobRequest";
        private const string RoutingParam = "TDM_ResourceManager";

        TDM_ResourceManagerAddJobRequestBody _body;

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;

        public TDM_ResourceManagerAddJobRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Outgoing add request. The JobRef instance is stored as it is in the body, and its
        /// contents are serialized only when GetMessageBodyAsBytes runs. Changes made to that
        /// JobRef before sending are therefore included.
        /// </summary>
        public TDM_ResourceManagerAddJobRequest(CustomHeader customHeader
            , JobRef job
            )
        : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.Job = job;
        }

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
        public JobRef Job
        {
          get { return MessageBody.Job; }
          set
          {
            MessageBody.Job = value;
          }
        }

        /// <summary>
        /// Lazily parses or creates the add-job body. The "job" key mapping from the body type
        /// applies to this parse and to the serialization in GetMessageBodyAsBytes.
        /// </summary>
        [JsonIgnore]
        private TDM_ResourceManagerAddJobRequestBody MessageBody {
            get {
                if (_body == null)
                    _body = string.IsNullOrEmpty(BodyString)
                        ? new TDM_ResourceManagerAddJobRequestBody()
                        : JsonConvert.DeserializeObject<TDM_ResourceManagerAddJobRequestBody>(
                            BodyString, _converters);
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the add-job body to LabVIEW format. Because the JSON is rebuilt from the typed
        /// body, the "job" key naming applies to the output as well.
        /// </summary>
        public static void ToLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerAddJobRequestBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(
                JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Parses LabVIEW-format JSON into the add-job body and writes it back with the default
        /// converters, so a round trip through ToLv and FromLv keeps the "job" key.
        /// </summary>
        public static void FromLv(Skyline.MessageBus.GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_ResourceManagerAddJobRequestBody>(
                System.Text.Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Logs the job through its string conversion. How much of the JobRef appears depends on
        /// how that type formats itself.
        /// </summary>
        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logStr += string.Format(CultureInfo.InvariantCulture, "Job={0} | ", Job);
            return logStr;
        }

    }
}
