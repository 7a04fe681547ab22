/*
 * Defines message-bus messages that carry information-audit updates: a job's processing status,
 * outcome status, start time and finish time, and new audit messages for a job or a batch. Each is
 * a RoutedMessage wrapper paired with a plain body class whose properties become the JSON keys. A
 * wrapper is built either from a received GenericMessage, whose JSON body is parsed lazily on
 * first property access, or from field values, which its property setters write into a fresh body.
 * Outgoing bytes come from GetMessageBodyAsBytes, which serializes the cached body as UTF-8 JSON
 * with the shared default converters. The static ToLv and FromLv methods rewrite a GenericMessage
 * body in place, converting between the default JSON form and the form LabviewJsonConverter
 * produces.
 */
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Wrapper for a job's new IAProcessingStatus. The Message attribute and the base constructor
    /// both take the Name constant, so the name used in the attribute and the name sent with new
    /// messages cannot drift apart.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        /// <summary>
        /// Also passed as the first base-constructor argument when a message is built from values,
        /// so renaming it changes the name on outgoing messages as well.
        /// </summary>
        public const string Name = "TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage";
        /// <summary>
        /// Passed as the third base-constructor argument. Every wrapper in this namespace uses the
        /// same string, so all of these audit messages share one routing parameter.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached body object. It stays null until MessageBody first runs, and after that every
        /// property reads and writes this one instance.
        /// </summary>
        private TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody _body;

        /// <summary>
        /// Used for received messages. Nothing is parsed here: the JSON is parsed the first time a
        /// property or GetBodyLogString reads MessageBody. Malformed JSON therefore throws at that
        /// later point, not during construction.
        /// </summary>
        public TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Used for outgoing messages. The base gets the name, an application/json content type and
        /// the routing parameter. Each assignment below runs through MessageBody, so the first one
        /// creates or loads the cached body and all three values end up in that same instance.
        /// </summary>
        public TDM_InformationAuditUpdateJobProcessingStatusRoutedMessage(CustomHeader customHeader, GuidString jobCorrelationGuid, IAProcessingStatus newStatus)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.JobCorrelationGuid = jobCorrelationGuid;
            this.NewStatus = newStatus;
        }

        /// <summary>
        /// Excluded from JSON by JsonIgnore. These forwarding properties hold no data of their own;
        /// the body is serialized on its own in GetMessageBodyAsBytes. The first read on a received
        /// message triggers the JSON parse.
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
        /// <summary>
        /// Forwards to the body's JobCorrelationGuid, the value that identifies which job this
        /// status change belongs to.
        /// </summary>
        [JsonIgnore]
        public GuidString JobCorrelationGuid 
        { 
            get 
            { 
                return MessageBody.JobCorrelationGuid; 
            } 
            set 
            { 
                MessageBody.JobCorrelationGuid = value; 
            } 
        }
        /// <summary>
        /// Forwards to the body's NewStatus. If the body was created empty, this is the
        /// IAProcessingStatus default until it is set.
        /// </summary>
        [JsonIgnore]
        public IAProcessingStatus NewStatus 
        { 
            get 
            { 
                return MessageBody.NewStatus; 
            } 
            set 
            { 
                MessageBody.NewStatus = value; 
            } 
        }

        /// <summary>
        /// Lazy accessor that every public property and both serialization paths go through. It
        /// builds the cached body once per instance.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody MessageBody
        {
            get
            {
                // The null check makes parsing happen at most once. If BodyString changes after
                // the first access, the change is not seen, because the cached object is returned
                // from then on.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // A null or empty BodyString yields a new body with default property values.
                    // Otherwise the JSON is parsed with the same converters used when serializing,
                    // so values written by GetMessageBodyAsBytes read back the same way.
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody>(bodyString, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Produces the wire bytes from the cached body rather than from BodyString. A received
        /// message that is re-sent is therefore parsed and serialized again. Since Json.NET ignores
        /// unknown members by default, JSON keys that the body class lacks are dropped.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Converts a GenericMessage body in place from the default JSON form to the
        /// LabviewJsonConverter form. It works directly on the raw bytes, so no wrapper instance
        /// and no cached body are involved.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Reads the current bytes as UTF-8 and parses them with the default converters. This
            // step requires that the incoming body is in the default form.
            TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // Re-serializes the same body object with LabviewJsonConverter as its only converter,
            // so the default converters play no part in the output.
            var body = JsonConvert.SerializeObject(newBody, LabviewJsonConverter.Instance);
            // Replaces the caller's BodyBytes instead of returning a copy. Any later reader of
            // this GenericMessage sees the converted form.
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }

        /// <summary>
        /// Inverse of ToLv: it parses with LabviewJsonConverter and writes the body back in the
        /// default form. The body passes through the typed class, so only the properties declared
        /// on the body class survive the conversion.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var body = JsonConvert.SerializeObject(newBody, _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }
        /// <summary>
        /// Builds a one-line log text with one "Name=value | " segment per field, always ending in
        /// a trailing separator. Calling it on a received message parses the body if that has not
        /// happened yet.
        /// </summary>
        public string GetBodyLogString()
        {
            // string.Format writes a null argument as an empty string, so a body with no header
            // gives "CustomHeader= | " followed by the other segments. InvariantCulture keeps the
            // output the same whatever the machine's culture is.
            string bodyText = string.Empty +
				string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) +
				string.Format(CultureInfo.InvariantCulture, "JobCorrelationGuid={0} | ", this.JobCorrelationGuid) +
				string.Format(CultureInfo.InvariantCulture, "NewStatus={0} | ", this.NewStatus)
			;
            return bodyText;
        }

        /// <summary>
        /// Read once when the type initializes and shared by MessageBody, GetMessageBodyAsBytes and
        /// both static converters. Keeping one array makes parsing and serializing use the same
        /// rules.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using System;

    /// <summary>
    /// JSON shape of the outcome-status update. Json.NET uses these property names as keys, so
    /// renaming one changes the wire format for every sender and receiver.
    /// </summary>
    public class TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString JobCorrelationGuid { get; set; }
        public IAOutcomeStatus NewStatus { get; set; }
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Wrapper for a job's new IAOutcomeStatus. It follows the same lazy-body pattern as the
    /// processing-status message; only the type of NewStatus differs.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        /// <summary>
        /// Must stay unique among these messages, because it is both the attribute name and the
        /// name given to outgoing instances.
        /// </summary>
        public const string Name = "TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage";
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached outcome body, shared by all three properties once MessageBody has created it.
        /// </summary>
        private TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody _body;

        /// <summary>
        /// Defers parsing to the first property access, so constructing from a GenericMessage with
        /// a bad body does not fail until a field is read.
        /// </summary>
        public TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The values go into a body obtained through MessageBody. Nothing is serialized until
        /// GetMessageBodyAsBytes runs.
        /// </summary>
        public TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessage(CustomHeader customHeader, GuidString jobCorrelationGuid, IAOutcomeStatus newStatus)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.JobCorrelationGuid = jobCorrelationGuid;
            this.NewStatus = newStatus;
        }

        /// <summary>
        /// Reads and writes the header stored in the body. A setter call on a received message
        /// first parses the existing JSON and then overwrites just this field.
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
        /// <summary>
        /// Identifies the job whose outcome is being updated. It is stored as a GuidString, not as
        /// System.Guid.
        /// </summary>
        [JsonIgnore]
        public GuidString JobCorrelationGuid 
        { 
            get 
            { 
                return MessageBody.JobCorrelationGuid; 
            } 
            set 
            { 
                MessageBody.JobCorrelationGuid = value; 
            } 
        }
        /// <summary>
        /// Holds the IAOutcomeStatus. On a body created from an empty string it keeps the enum or
        /// type default until assigned.
        /// </summary>
        [JsonIgnore]
        public IAOutcomeStatus NewStatus 
        { 
            get 
            { 
                return MessageBody.NewStatus; 
            } 
            set 
            { 
                MessageBody.NewStatus = value; 
            } 
        }

        /// <summary>
        /// Creates the outcome body on first use, either empty or parsed from BodyString, and
        /// returns the cached instance after that.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody MessageBody
        {
            get
            {
                // Prevents a second parse, which would discard values already set through the
                // properties.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // The empty-string branch lets a message built from values start with a blank
                    // body instead of attempting to parse nothing.
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody>(bodyString, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Serializes the cached body to UTF-8 JSON with the default converters, so the output
        /// reflects any setter calls made after construction.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites the body bytes for the LabviewJsonConverter side. Unlike instance members, it
        /// never touches a cached body.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Parses the incoming default-form JSON into a typed outcome body.
            TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var body = JsonConvert.SerializeObject(newBody, LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }

        /// <summary>
        /// Turns LabviewJsonConverter-form bytes back into default-form JSON on the same
        /// GenericMessage.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobOutcomeStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var body = JsonConvert.SerializeObject(newBody, _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }
        /// <summary>
        /// Log text takes the form "CustomHeader=… | JobCorrelationGuid=… | NewStatus=… | ", with
        /// each value formatted through its ToString under InvariantCulture.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyText = string.Empty +
				string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) +
				string.Format(CultureInfo.InvariantCulture, "JobCorrelationGuid={0} | ", this.JobCorrelationGuid) +
				string.Format(CultureInfo.InvariantCulture, "NewStatus={0} | ", this.NewStatus)
			;
            return bodyText;
        }

        /// <summary>
        /// Same default converter set as the other wrappers, captured once for this type.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using System;

    /// <summary>
    /// JSON shape of the start-time update. Timestamp is a DateTime, so a body created from an
    /// empty string holds DateTime.MinValue until it is set.
    /// </summary>
    public class TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString JobCorrelationGuid { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Wrapper recording when a job started. The pattern matches the status messages, with a
    /// DateTime Timestamp in place of the status.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditUpdateJobStartTimeRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        /// <summary>
        /// Shared by the Message attribute and the base constructor, so both always carry the same
        /// name.
        /// </summary>
        public const string Name = "TDM_InformationAuditUpdateJobStartTimeRoutedMessage";
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached start-time body, created by MessageBody on first access.
        /// </summary>
        private TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody _body;

        /// <summary>
        /// Keeps the received GenericMessage as is. The Timestamp is not parsed until a property is
        /// read.
        /// </summary>
        public TDM_InformationAuditUpdateJobStartTimeRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Writes header, correlation id and timestamp into a fresh body through the forwarding
        /// setters.
        /// </summary>
        public TDM_InformationAuditUpdateJobStartTimeRoutedMessage(CustomHeader customHeader, GuidString jobCorrelationGuid, DateTime timestamp)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.JobCorrelationGuid = jobCorrelationGuid;
            this.Timestamp = timestamp;
        }

        /// <summary>
        /// Forwards to the body's CustomHeader and is skipped by JSON serialization of the wrapper
        /// itself.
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
        /// <summary>
        /// Forwards to the body's JobCorrelationGuid, so it reads back exactly what was parsed or
        /// set.
        /// </summary>
        [JsonIgnore]
        public GuidString JobCorrelationGuid 
        { 
            get 
            { 
                return MessageBody.JobCorrelationGuid; 
            } 
            set 
            { 
                MessageBody.JobCorrelationGuid = value; 
            } 
        }
        /// <summary>
        /// The DateTime is stored in the body as given. How it is written to JSON depends on the
        /// default converters and on Json.NET's date handling.
        /// </summary>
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

        /// <summary>
        /// Lazily creates or parses the start-time body and caches it for the life of the instance.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody MessageBody
        {
            get
            {
                // Returning the cached body keeps setter changes visible to GetMessageBodyAsBytes.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // For non-empty text, parsing uses the default converters, matching how
                    // GetMessageBodyAsBytes writes the timestamp.
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody>(bodyString, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Outgoing bytes are always re-serialized from the typed body, never copied from
        /// BodyString.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Converts default-form start-time JSON on the GenericMessage to the LabviewJsonConverter
        /// form.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Decodes the UTF-8 bytes and parses them with the default converters before
            // re-serializing.
            TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var body = JsonConvert.SerializeObject(newBody, LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }

        /// <summary>
        /// Reverse of ToLv for start-time bodies. It parses with LabviewJsonConverter and writes
        /// back with the default converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobStartTimeRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var body = JsonConvert.SerializeObject(newBody, _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }
        /// <summary>
        /// Under InvariantCulture the timestamp appears in invariant date and time format, the same
        /// on every machine.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyText = string.Empty +
				string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) +
				string.Format(CultureInfo.InvariantCulture, "JobCorrelationGuid={0} | ", this.JobCorrelationGuid) +
				string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp)
			;
            return bodyText;
        }

        /// <summary>
        /// Captured at type initialization, so any change to MessageBase.DefaultConverters after
        /// that point is not picked up here.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using System;

    /// <summary>
    /// Same fields as the start-time body. Only the wrapper's Name tells a finish-time update apart
    /// from a start-time update.
    /// </summary>
    public class TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString JobCorrelationGuid { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Wrapper recording when a job finished. Because its body matches the start-time body,
    /// receivers must rely on the message name to tell the two apart.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditUpdateJobFinishTimeRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        /// <summary>
        /// Distinct from the start-time Name. This is what separates the two otherwise identical
        /// payloads.
        /// </summary>
        public const string Name = "TDM_InformationAuditUpdateJobFinishTimeRoutedMessage";
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached finish-time body, null until first access.
        /// </summary>
        private TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody _body;

        /// <summary>
        /// Defers all JSON work to MessageBody, as the other received-message constructors do.
        /// </summary>
        public TDM_InformationAuditUpdateJobFinishTimeRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The setters fill a body created through MessageBody.
        /// </summary>
        public TDM_InformationAuditUpdateJobFinishTimeRoutedMessage(CustomHeader customHeader, GuidString jobCorrelationGuid, DateTime timestamp)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.JobCorrelationGuid = jobCorrelationGuid;
            this.Timestamp = timestamp;
        }

        /// <summary>
        /// Forwards to the body's CustomHeader. The first access on a received message causes the
        /// parse.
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
        /// <summary>
        /// Forwards the correlation id that ties this finish time to its job.
        /// </summary>
        [JsonIgnore]
        public GuidString JobCorrelationGuid 
        { 
            get 
            { 
                return MessageBody.JobCorrelationGuid; 
            } 
            set 
            { 
                MessageBody.JobCorrelationGuid = value; 
            } 
        }
        /// <summary>
        /// Finish timestamp. An empty body leaves it at DateTime.MinValue.
        /// </summary>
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

        /// <summary>
        /// Builds the finish-time body once and returns that same instance after that.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody MessageBody
        {
            get
            {
                // Without this check each property access would re-parse BodyString and lose
                // earlier setter values.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // A blank BodyString produces an empty body instead of a parse attempt.
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody>(bodyString, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Serializes the current finish-time body, including any values changed after
        /// construction.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// In-place conversion to the LabviewJsonConverter form for finish-time bodies.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // The incoming bytes must be default-form JSON for this parse to give the right
            // values.
            TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var body = JsonConvert.SerializeObject(newBody, LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }

        /// <summary>
        /// Converts LabviewJsonConverter-form bytes back to default-form JSON, overwriting
        /// BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateJobFinishTimeRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var body = JsonConvert.SerializeObject(newBody, _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }
        /// <summary>
        /// Produces three "Name=value | " segments, with the timestamp formatted under
        /// InvariantCulture.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyText = string.Empty +
				string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) +
				string.Format(CultureInfo.InvariantCulture, "JobCorrelationGuid={0} | ", this.JobCorrelationGuid) +
				string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp)
			;
            return bodyText;
        }

        /// <summary>
        /// Default converters shared by every member of this wrapper.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using System;

    /// <summary>
    /// JSON shape for creating an audit message tied to a job. The body carries an IAMessage and
    /// has no separate correlation id field.
    /// </summary>
    public class TDM_InformationAuditCreateMessageForJobRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IAMessage Message { get; set; }
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Wrapper that carries a new IAMessage for a job. It has only two fields, so its log string
    /// has two segments.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditCreateMessageForJobRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        /// <summary>
        /// Name under which this job-message wrapper is registered and sent.
        /// </summary>
        public const string Name = "TDM_InformationAuditCreateMessageForJobRoutedMessage";
        /// <summary>
        /// The same routing parameter as the update messages, so these create requests travel
        /// alongside them.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached body holding the header and the IAMessage.
        /// </summary>
        private TDM_InformationAuditCreateMessageForJobRoutedMessageBody _body;

        /// <summary>
        /// Wraps a received message without parsing. Message and CustomHeader are read from the
        /// JSON on first access.
        /// </summary>
        public TDM_InformationAuditCreateMessageForJobRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Stores the header and the IAMessage in the body through the setters. Message here means
        /// the IAMessage payload, not the bus message.
        /// </summary>
        public TDM_InformationAuditCreateMessageForJobRoutedMessage(CustomHeader customHeader, IAMessage message)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.Message = message;
        }

        /// <summary>
        /// Forwards to the body's CustomHeader. Reading it on a received message parses the whole
        /// body, IAMessage included.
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
        /// <summary>
        /// Returns the IAMessage object held in the body. Later changes to that object are picked
        /// up when GetMessageBodyAsBytes serializes the body.
        /// </summary>
        [JsonIgnore]
        public IAMessage Message 
        { 
            get 
            { 
                return MessageBody.Message; 
            } 
            set 
            { 
                MessageBody.Message = value; 
            } 
        }

        /// <summary>
        /// Creates or parses the job-message body once and then returns the cached instance.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditCreateMessageForJobRoutedMessageBody MessageBody
        {
            get
            {
                // The null check ensures the IAMessage is deserialized only once per wrapper.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // An empty BodyString yields a body whose Message is null until it is set.
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditCreateMessageForJobRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForJobRoutedMessageBody>(bodyString, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Serializes the header and the IAMessage together as UTF-8 JSON with the default
        /// converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites the job-message body in place into the LabviewJsonConverter form.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Parses the default-form bytes, including the nested IAMessage, into the typed body.
            TDM_InformationAuditCreateMessageForJobRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForJobRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var body = JsonConvert.SerializeObject(newBody, LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }

        /// <summary>
        /// Brings LabviewJsonConverter-form bytes back to the default form on the same
        /// GenericMessage.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditCreateMessageForJobRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForJobRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var body = JsonConvert.SerializeObject(newBody, _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }
        /// <summary>
        /// The IAMessage is logged through its ToString. A null Message gives "Message= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyText = string.Empty +
				string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) +
				string.Format(CultureInfo.InvariantCulture, "Message={0} | ", this.Message)
			;
            return bodyText;
        }

        /// <summary>
        /// Default converter array, fixed when this type initializes.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using System;

    /// <summary>
    /// JSON shape for creating an audit message tied to a batch. The fields are identical to the
    /// job variant.
    /// </summary>
    public class TDM_InformationAuditCreateMessageForBatchRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IAMessage Message { get; set; }
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using Newtonsoft.Json;
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Wrapper for a batch-level IAMessage. Its payload matches the job variant, so only Name tells
    /// them apart.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditCreateMessageForBatchRoutedMessage : NationalInstruments.Skyline.MessageBus.RoutedMessage
    {
        /// <summary>
        /// Distinguishes batch messages from job messages, whose bodies have the same shape.
        /// </summary>
        public const string Name = "TDM_InformationAuditCreateMessageForBatchRoutedMessage";
        /// <summary>
        /// Same routing parameter as every other wrapper here.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Cached batch body, filled on first MessageBody access.
        /// </summary>
        private TDM_InformationAuditCreateMessageForBatchRoutedMessageBody _body;

        /// <summary>
        /// Leaves parsing of the received batch body to the first property read.
        /// </summary>
        public TDM_InformationAuditCreateMessageForBatchRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Puts the header and the batch IAMessage into a fresh body.
        /// </summary>
        public TDM_InformationAuditCreateMessageForBatchRoutedMessage(CustomHeader customHeader, IAMessage message)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.Message = message;
        }

        /// <summary>
        /// Forwards to the body's CustomHeader. A set on a received message keeps the other parsed
        /// field.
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
        /// <summary>
        /// Exposes the batch IAMessage held in the body.
        /// </summary>
        [JsonIgnore]
        public IAMessage Message 
        { 
            get 
            { 
                return MessageBody.Message; 
            } 
            set 
            { 
                MessageBody.Message = value; 
            } 
        }

        /// <summary>
        /// Creates or parses the batch body once and caches it.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditCreateMessageForBatchRoutedMessageBody MessageBody
        {
            get
            {
                // Caching means values set through the properties are the ones
                // GetMessageBodyAsBytes serializes.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // An empty BodyString gives a body with both properties null.
                    this._body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditCreateMessageForBatchRoutedMessageBody() : JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForBatchRoutedMessageBody>(bodyString, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Produces UTF-8 JSON of the batch body using the default converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, _converters));
        }

        /// <summary>
        /// In-place conversion of a batch body to the LabviewJsonConverter form.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Parses the current default-form bytes into the batch body type.
            TDM_InformationAuditCreateMessageForBatchRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForBatchRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var body = JsonConvert.SerializeObject(newBody, LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }

        /// <summary>
        /// Reverse conversion for batch bodies, writing default-form JSON back into BodyBytes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditCreateMessageForBatchRoutedMessageBody newBody = JsonConvert.DeserializeObject<TDM_InformationAuditCreateMessageForBatchRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var body = JsonConvert.SerializeObject(newBody, _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(body);
        }
        /// <summary>
        /// Two-segment log text, formatted under InvariantCulture like the other wrappers.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyText = string.Empty +
				string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) +
				string.Format(CultureInfo.InvariantCulture, "Message={0} | ", this.Message)
			;
            return bodyText;
        }

        /// <summary>
        /// Default converters captured for the batch wrapper.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
    using System;

    /// <summary>
    /// JSON shape for creating an audit message tied to a task execution, with the same two fields
    /// as the job and batch bodies.
    /// </summary>
    public class TDM_InformationAuditCreateMessageForTaskExecutionRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IAMessage Message { get; set; }
    }
}
