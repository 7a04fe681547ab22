/*
 * Defines the JSON message types for event-publisher broadcasts: two file-notification events that
 * carry a custom header and a DFFileNotification, two instance started/stopped events that carry a
 * header, an instance name and a server type, and a body type that adds an error message. Each
 * message class keeps its payload in a separate plain body class and exposes that body's fields as
 * pass-through properties. The body is decoded from the base message's BodyString only on first
 * access, then cached in _body. Outgoing bytes come from serializing that cached body with the
 * bus's default converters. The static ToLv and FromLv methods rewrite a GenericMessage's body
 * bytes in place, converting between the default JSON form and the form LabviewJsonConverter
 * produces.
 */
#pragma warning disable 1591, 1587

using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFEventPublisherMessages
{
    /// <summary>
    /// Plain payload that is serialized to and from the message body; under Newtonsoft's default
    /// naming its property names are the JSON keys, so renaming one changes what goes over the bus.
    /// </summary>
    public class TDM_DFEventPublisherPostIndexingNotificationBroadcastBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFFileNotification Notification { get; set; }
    }

    /// <summary>
    /// The attribute and the base constructor both use Name, so the name a message is registered
    /// under and the name each new instance carries cannot drift apart.
    /// </summary>
    [global::NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_DFEventPublisherPostIndexingNotificationBroadcast : global::NationalInstruments.Skyline.MessageBus.BroadcastMessage
    {
        public const string Name = "TDM_DFEventPublisherPostIndexingNotificationBroadcast";
        /// <summary>
        /// Broadcasts pass an empty routing parameter as the third base-constructor argument.
        /// </summary>
        private const string RoutingParam = "";
        /// <summary>
        /// Cached decoded body: it stays null until MessageBody is first read, then the same object
        /// serves every property get and set and every serialization.
        /// </summary>
        private TDM_DFEventPublisherPostIndexingNotificationBroadcastBody _body;

        /// <summary>
        /// Wraps a received message; nothing is parsed here, and the body is decoded from
        /// BodyString on the first property access.
        /// </summary>
        public TDM_DFEventPublisherPostIndexingNotificationBroadcast(global::NationalInstruments.Skyline.MessageBus.GenericMessage message)
            : base(message)
        { }

        /// <summary>
        /// Builds an outgoing message with a JSON content type; the assignments below go through
        /// MessageBody, which first creates the body, an empty one when BodyString is null or
        /// empty.
        /// </summary>
        public TDM_DFEventPublisherPostIndexingNotificationBroadcast(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFFileNotification notification)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.Notification = notification;
        }

        /// <summary>
        /// JsonIgnore stops Newtonsoft from writing this pass-through property if the message
        /// object itself is serialized; the value travels inside the body instead.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return this.MessageBody.CustomHeader; }
            set { this.MessageBody.CustomHeader = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFFileNotification Notification
        {
            get { return this.MessageBody.Notification; }
            set { this.MessageBody.Notification = value; }
        }


        /// <summary>
        /// Lazy accessor: the first read decodes BodyString with the default converters, or creates
        /// an empty body if the string is null or empty. Later reads return the cached object, so
        /// once this has run, a change to BodyString is no longer reflected in the properties.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        private TDM_DFEventPublisherPostIndexingNotificationBroadcastBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string json = this.BodyString;
                    // Example: an empty BodyString yields a body whose CustomHeader and
                    // Notification are both null.
                    this._body = string.IsNullOrEmpty(json) ? new TDM_DFEventPublisherPostIndexingNotificationBroadcastBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherPostIndexingNotificationBroadcastBody>(json, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Serializes the cached body, so values set through the properties after construction
        /// appear in the bytes; UTF-8 here matches the GetString calls in ToLv and FromLv.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Static field initializers run before any instance or static member is used, so declaring
        /// this after the methods that read it is harmless.
        /// </summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = global::NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        /// <summary>
        /// Rewrites generic.BodyBytes in place: it decodes the UTF-8 JSON with the default
        /// converters into the body type, then re-encodes it with LabviewJsonConverter. The
        /// GenericMessage passed in is modified, and nothing is returned. With Newtonsoft's default
        /// missing-member handling, keys with no matching body property are dropped in the round
        /// trip.
        /// </summary>
        public static void ToLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherPostIndexingNotificationBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv: reads the LabVIEW-converted form and writes it back in the default
        /// converter form.
        /// </summary>
        public static void FromLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherPostIndexingNotificationBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Builds one "Key=value | " segment per field under invariant culture and keeps the
        /// trailing separator. A null field formats as empty, so a null Notification gives
        /// "Notification= | ". Reading the properties here decodes the body if that has not
        /// happened yet.
        /// </summary>
        public string GetBodyLogString()
        {
            return string.Empty + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Notification={0} | ", this.Notification);
        }
    }

    /// <summary>
    /// Same shape as the post-indexing body (a header and a file notification), used as the payload
    /// of the post-preprocessing broadcast.
    /// </summary>
    public class TDM_DFEventPublisherPostPreProcessingNotificationBroadcastBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFFileNotification Notification { get; set; }
    }

    /// <summary>
    /// Mirrors the post-indexing broadcast member for member; only Name and the body type differ,
    /// so a change to the lazy-body or conversion pattern belongs in both.
    /// </summary>
    [global::NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_DFEventPublisherPostPreProcessingNotificationBroadcast : global::NationalInstruments.Skyline.MessageBus.BroadcastMessage
    {
        public const string Name = "TDM_DFEventPublisherPostPreProcessingNotificationBroadcast";
        private const string RoutingParam = "";
        private TDM_DFEventPublisherPostPreProcessingNotificationBroadcastBody _body;

        /// <summary>
        /// No parsing happens here; the body is decoded the first time CustomHeader, Notification,
        /// GetMessageBodyAsBytes or GetBodyLogString reads MessageBody.
        /// </summary>
        public TDM_DFEventPublisherPostPreProcessingNotificationBroadcast(global::NationalInstruments.Skyline.MessageBus.GenericMessage message)
            : base(message)
        { }

        /// <summary>
        /// Setting CustomHeader forces the body to exist, and Notification is then stored on that
        /// same body object.
        /// </summary>
        public TDM_DFEventPublisherPostPreProcessingNotificationBroadcast(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFFileNotification notification)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.Notification = notification;
        }

        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return this.MessageBody.CustomHeader; }
            set { this.MessageBody.CustomHeader = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.DFFileNotification Notification
        {
            get { return this.MessageBody.Notification; }
            set { this.MessageBody.Notification = value; }
        }


        /// <summary>
        /// Only this accessor writes _body, and only while it is null, so the setters never replace
        /// the body object, only its fields.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        private TDM_DFEventPublisherPostPreProcessingNotificationBroadcastBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string json = this.BodyString;
                    this._body = string.IsNullOrEmpty(json) ? new TDM_DFEventPublisherPostPreProcessingNotificationBroadcastBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherPostPreProcessingNotificationBroadcastBody>(json, _converters);
                }
                return this._body;
            }
        }

        /// <summary>
        /// Override that supplies the payload bytes, the cached body as UTF-8 JSON using the
        /// default converters.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = global::NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        /// <summary>
        /// Typed to the post-preprocessing body, so only its CustomHeader and Notification survive
        /// the conversion to the LabVIEW form.
        /// </summary>
        public static void ToLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherPostPreProcessingNotificationBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// The LabVIEW-form JSON is read back into the same body type before it is re-encoded with
        /// the default converters.
        /// </summary>
        public static void FromLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherPostPreProcessingNotificationBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Example: a header whose ToString gives H and a null notification produce "CustomHeader=H
        /// | Notification= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            return string.Empty + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "Notification={0} | ", this.Notification);
        }
    }

    /// <summary>
    /// Start-event payload with a header, an instance name and a TDMServerInstanceType value.
    /// </summary>
    public class TDM_DFEventPublisherInstanceStartedBroadcastBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public string InstanceName { get; set; }
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType ServerType { get; set; }
    }

    /// <summary>
    /// Same lazy-body pattern as the notification broadcasts, with three pass-through properties
    /// instead of two.
    /// </summary>
    [global::NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_DFEventPublisherInstanceStartedBroadcast : global::NationalInstruments.Skyline.MessageBus.BroadcastMessage
    {
        public const string Name = "TDM_DFEventPublisherInstanceStartedBroadcast";
        private const string RoutingParam = "";
        private TDM_DFEventPublisherInstanceStartedBroadcastBody _body;

        public TDM_DFEventPublisherInstanceStartedBroadcast(global::NationalInstruments.Skyline.MessageBus.GenericMessage message)
            : base(message)
        { }

        /// <summary>
        /// All three assignments land on the same lazily created body, which is built first when
        /// BodyString is null or empty.
        /// </summary>
        public TDM_DFEventPublisherInstanceStartedBroadcast(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, string instanceName, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType serverType)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.InstanceName = instanceName;
            this.ServerType = serverType;
        }

        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return this.MessageBody.CustomHeader; }
            set { this.MessageBody.CustomHeader = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public string InstanceName
        {
            get { return this.MessageBody.InstanceName; }
            set { this.MessageBody.InstanceName = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType ServerType
        {
            get { return this.MessageBody.ServerType; }
            set { this.MessageBody.ServerType = value; }
        }


        /// <summary>
        /// Decoding happens once per message, and the three properties share the resulting object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        private TDM_DFEventPublisherInstanceStartedBroadcastBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string json = this.BodyString;
                    this._body = string.IsNullOrEmpty(json) ? new TDM_DFEventPublisherInstanceStartedBroadcastBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStartedBroadcastBody>(json, _converters);
                }
                return this._body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = global::NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        /// <summary>
        /// Rewrites the body bytes into the LabVIEW form, keeping only CustomHeader, InstanceName
        /// and ServerType.
        /// </summary>
        public static void ToLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStartedBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        public static void FromLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStartedBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Three segments in the order header, instance name, server type; each value is rendered
        /// by its own ToString under invariant culture.
        /// </summary>
        public string GetBodyLogString()
        {
            return string.Empty + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "InstanceName={0} | ", this.InstanceName) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "ServerType={0} | ", this.ServerType);
        }
    }

    /// <summary>
    /// Stop-event payload with the same three properties as the start event; it is a separate type,
    /// so each message decodes into its own class.
    /// </summary>
    public class TDM_DFEventPublisherInstanceStoppedBroadcastBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public string InstanceName { get; set; }
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType ServerType { get; set; }
    }

    /// <summary>
    /// Identical in structure to the started broadcast; only Name and the body type set a stop
    /// event apart from a start event.
    /// </summary>
    [global::NationalInstruments.Skyline.MessageBus.MessageAttribute(Name = Name)]
    public class TDM_DFEventPublisherInstanceStoppedBroadcast : global::NationalInstruments.Skyline.MessageBus.BroadcastMessage
    {
        public const string Name = "TDM_DFEventPublisherInstanceStoppedBroadcast";
        private const string RoutingParam = "";
        private TDM_DFEventPublisherInstanceStoppedBroadcastBody _body;

        /// <summary>
        /// Wraps a received stop event; the body is decoded on first property access.
        /// </summary>
        public TDM_DFEventPublisherInstanceStoppedBroadcast(global::NationalInstruments.Skyline.MessageBus.GenericMessage message)
            : base(message)
        { }

        /// <summary>
        /// As with the other constructors, each assignment goes through MessageBody, so the body
        /// exists before the first value is stored.
        /// </summary>
        public TDM_DFEventPublisherInstanceStoppedBroadcast(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, string instanceName, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType serverType)
            : base(Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.InstanceName = instanceName;
            this.ServerType = serverType;
        }

        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return this.MessageBody.CustomHeader; }
            set { this.MessageBody.CustomHeader = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public string InstanceName
        {
            get { return this.MessageBody.InstanceName; }
            set { this.MessageBody.InstanceName = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType ServerType
        {
            get { return this.MessageBody.ServerType; }
            set { this.MessageBody.ServerType = value; }
        }


        /// <summary>
        /// A null or empty BodyString gives an empty body here instead of a deserialization call.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        private TDM_DFEventPublisherInstanceStoppedBroadcastBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string json = this.BodyString;
                    this._body = string.IsNullOrEmpty(json) ? new TDM_DFEventPublisherInstanceStoppedBroadcastBody() : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStoppedBroadcastBody>(json, _converters);
                }
                return this._body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        private static readonly Newtonsoft.Json.JsonConverter[] _converters = global::NationalInstruments.Skyline.MessageBus.MessageBase.DefaultConverters;

        /// <summary>
        /// Converts a stop event's bytes to the LabVIEW form through the stop body type.
        /// </summary>
        public static void ToLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStoppedBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts a stop event's bytes from the LabVIEW form back to the default converter form.
        /// </summary>
        public static void FromLv(global::NationalInstruments.Skyline.MessageBus.GenericMessage generic)
        {
            var body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStoppedBroadcastBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), global::NationalInstruments.Skyline.MessageBus.JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            return string.Empty + string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "InstanceName={0} | ", this.InstanceName) + string.Format(System.Globalization.CultureInfo.InvariantCulture, "ServerType={0} | ", this.ServerType);
        }
    }

    /// <summary>
    /// Payload type with the same three properties as the stop event plus an ErrorMessage string.
    /// </summary>
    public class TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcastBody
    {
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        public string InstanceName { get; set; }
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.TDMServerInstanceType ServerType { get; set; }
        public string ErrorMessage { get; set; }
    }
}
