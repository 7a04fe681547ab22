/*
 * Defines three broadcast messages about a DF event publisher instance, named for an instance
 * stopping after an error, an instance that could not start, and a special task update. Two of
 * them have a plain body class in this file that holds their fields. Each message keeps its fields
 * in a body object that is created on first use: the typed properties read and write that object,
 * and GetMessageBodyAsBytes serializes it to UTF-8 JSON with the default converters. A message
 * rebuilt from a GenericMessage parses its BodyString into that object the first time any property
 * is read. The static ToLv and FromLv methods rewrite a GenericMessage's raw body bytes between
 * the default JSON form and the form written by LabviewJsonConverter, without building a message
 * object.
 */
using System.Linq;
using System.Text;

using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

using System.Globalization;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFEventPublisherMessages
{
    /// <summary>
    /// The attribute and the base constructor both use the Name constant, so the registered name
    /// and the name given to outgoing messages stay identical.
    /// </summary>
    [Message(Name = TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast.Name)]
    public class TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast : BroadcastMessage
    {
        public const string Name = "TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast";
        /// <summary>
        /// Empty routing parameter passed to the base constructor; the request messages elsewhere
        /// pass a named one instead.
        /// </summary>
        private const string RoutingParam = "";

        /// <summary>
        /// Taken once from the base class's DefaultConverters and shared by body parsing,
        /// serialization and the Lv conversions, so all of them read and write the same JSON shape.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        //  GenericMessage constructor so RouteManager can instantiate this message.
        public TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast(GenericMessage message) : base(message)
        { }

        //  Instance constructors
        public TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcast(CustomHeader customHeader, string instanceName, TDMServerInstanceType serverType, string errorMessage) : base(Name, JSON_CONTENTTYPE, RoutingParam)
        {
            // Each assignment goes through a property setter, so the first one triggers
            // MessageBody's lazy creation and the later ones write into that same cached body.
            CustomHeader = customHeader;
            InstanceName = instanceName;
            ServerType = serverType;
            ErrorMessage = errorMessage;
        }

        #region Getters

        /// <summary>
        /// JsonIgnore keeps these pass-through properties out of any serialization of the message
        /// object itself; the wire body is produced from the body object in GetMessageBodyAsBytes.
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
        public string InstanceName
        {
            get
            {
                return MessageBody.InstanceName;
            }
            set
            {
                MessageBody.InstanceName = value;
            }
        }

        [JsonIgnore]
        public TDMServerInstanceType ServerType
        {
            get
            {
                return MessageBody.ServerType;
            }
            set
            {
                MessageBody.ServerType = value;
            }
        }

        [JsonIgnore]
        public string ErrorMessage
        {
            get
            {
                return MessageBody.ErrorMessage;
            }
            set
            {
                MessageBody.ErrorMessage = value;
            }
        }

        #endregion

        #region Internal Message Data

        /// <summary>
        /// Null until MessageBody is first read; after that, every property and
        /// GetMessageBodyAsBytes share this single instance.
        /// </summary>
        private TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcastBody _body;

        [JsonIgnore]
        private TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcastBody MessageBody
        {
            get
            {
                // Parses at most once: later changes to BodyString are not picked up, and property
                // setters edit only this cached object.
                if (_body == null)
                {
                    // instance message in its purest form
                    string body = BodyString;
                    // A null or empty BodyString yields a fresh body with every field at its
                    // default (null strings, default enum values). Otherwise the JSON is
                    // deserialized with the shared converters, and malformed JSON makes this
                    // getter throw.
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcastBody>(body, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Reading MessageBody here creates the body if nothing has touched it yet, so a
            // message built from a GenericMessage re-emits its parsed body rather than nothing.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        /// <summary>
        /// Converts in place: decodes the UTF-8 body bytes, parses them with the default
        /// converters, and overwrites BodyBytes with JSON written by LabviewJsonConverter. It works
        /// on raw bytes only and never reads or updates an instance's cached body.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Inverse of ToLv: parses with LabviewJsonConverter and writes back JSON in the default
        /// converters' form, again replacing BodyBytes in place.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceStoppedBecauseOfErrorBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Builds one line of name=value pairs, each followed by " | ", so the line also ends with
        /// a separator. For example, an InstanceName of "A" contributes "InstanceName=A | ". Null
        /// values format as empty text, and the invariant culture keeps the output independent of
        /// the machine's locale.
        /// </summary>
        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr = string.Concat(logStr, string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader),
                string.Format(CultureInfo.InvariantCulture, "InstanceName={0} | ", InstanceName), string.Format(CultureInfo.InvariantCulture, "ServerType={0} | ", ServerType), string.Format(CultureInfo.InvariantCulture, "ErrorMessage={0} | ", ErrorMessage));
            return logStr;
        }

    }

    /// <summary>
    /// Wire shape of the could-not-start broadcast: the same four fields its message class exposes,
    /// with the property names used as JSON keys.
    /// </summary>
    public class TDM_DFEventPublisherInstanceCouldNotStartBroadcastBody
    {
        public CustomHeader CustomHeader { get; set; }
        public string InstanceName { get; set; }
        public TDMServerInstanceType ServerType { get; set; }
        public string ErrorMessage { get; set; }
    }



    [Message(Name = TDM_DFEventPublisherInstanceCouldNotStartBroadcast.Name)]
    public class TDM_DFEventPublisherInstanceCouldNotStartBroadcast : BroadcastMessage
    {
        public const string Name = "TDM_DFEventPublisherInstanceCouldNotStartBroadcast";
        private const string RoutingParam = "";

        /// <summary>
        /// Same default converter set as the other messages, so this body round-trips in the same
        /// JSON form.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;

        //  GenericMessage constructor so RouteManager can instantiate this message.
        public TDM_DFEventPublisherInstanceCouldNotStartBroadcast(GenericMessage message) : base(message)
        { }

        //  Instance constructors
        public TDM_DFEventPublisherInstanceCouldNotStartBroadcast(CustomHeader customHeader, string instanceName, TDMServerInstanceType serverType, string errorMessage) : base(Name, JSON_CONTENTTYPE, RoutingParam)
        {
            // Fills the lazily created body field by field; a body parsed from BodyString is not
            // involved on this path unless the base constructor sets one.
            CustomHeader = customHeader;
            InstanceName = instanceName;
            ServerType = serverType;
            ErrorMessage = errorMessage;
        }

        #region Getters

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
        public string InstanceName
        {
            get
            {
                return MessageBody.InstanceName;
            }
            set
            {
                MessageBody.InstanceName = value;
            }
        }

        [JsonIgnore]
        public TDMServerInstanceType ServerType
        {
            get
            {
                return MessageBody.ServerType;
            }
            set
            {
                MessageBody.ServerType = value;
            }
        }

        [JsonIgnore]
        public string ErrorMessage
        {
            get
            {
                return MessageBody.ErrorMessage;
            }
            set
            {
                MessageBody.ErrorMessage = value;
            }
        }

        #endregion

        #region Internal Message Data

        private TDM_DFEventPublisherInstanceCouldNotStartBroadcastBody _body;

        [JsonIgnore]
        private TDM_DFEventPublisherInstanceCouldNotStartBroadcastBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    // instance message in its purest form
                    string body = BodyString;
                    // The empty-body fallback lets a freshly built message be filled by setters
                    // instead of requiring JSON first.
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_DFEventPublisherInstanceCouldNotStartBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceCouldNotStartBroadcastBody>(body, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        public static void ToLv(GenericMessage generic)
        {
            // Both Lv methods assume BodyBytes holds UTF-8 JSON of this body type and replace it
            // wholesale.
            var body = JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceCouldNotStartBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceCouldNotStartBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Four pairs in field order; CustomHeader prints as whatever its ToString returns.
        /// </summary>
        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            logStr = string.Concat(logStr, string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader),
                string.Format(CultureInfo.InvariantCulture, "InstanceName={0} | ", InstanceName), string.Format(CultureInfo.InvariantCulture, "ServerType={0} | ", ServerType), string.Format(CultureInfo.InvariantCulture, "ErrorMessage={0} | ", ErrorMessage));
            return logStr;
        }

    }

    /// <summary>
    /// Body of the special task broadcast: the instance fields plus task type, task state, and a
    /// notification title and text.
    /// </summary>
    public class TDM_DFEventPublisherInstanceSpecialTaskBroadcastBody
    {
        public CustomHeader CustomHeader { get; set; }
        public string InstanceName { get; set; }
        public TDMServerInstanceType ServerType { get; set; }
        public DFTaskType TaskType { get; set; }
        public DFTaskState TaskState { get; set; }
        public string NotificationTitle { get; set; }
        public string NotificationMessage { get; set; }
    }



    [Message(Name = TDM_DFEventPublisherInstanceSpecialTaskBroadcast.Name)]
    public class TDM_DFEventPublisherInstanceSpecialTaskBroadcast : BroadcastMessage
    {
        public const string Name = "TDM_DFEventPublisherInstanceSpecialTaskBroadcast";
        private const string RoutingParam = "";

        private static readonly JsonConverter[] _converters = DefaultConverters;

        //  GenericMessage constructor so RouteManager can instantiate this message.
        public TDM_DFEventPublisherInstanceSpecialTaskBroadcast(GenericMessage message) : base(message)
        { }

        //  Instance constructors
        public TDM_DFEventPublisherInstanceSpecialTaskBroadcast(CustomHeader customHeader, string instanceName, TDMServerInstanceType serverType, DFTaskType taskType, DFTaskState taskState, string notificationTitle, string notificationMessage) : base(Name, JSON_CONTENTTYPE, RoutingParam)
        {
            // Setters run in parameter order into one lazily created body, so every field lands in
            // the same object that GetMessageBodyAsBytes later serializes.
            CustomHeader = customHeader;
            InstanceName = instanceName;
            ServerType = serverType;
            TaskType = taskType;
            TaskState = taskState;
            NotificationTitle = notificationTitle;
            NotificationMessage = notificationMessage;
        }

        #region Getters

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
        public string InstanceName
        {
            get
            {
                return MessageBody.InstanceName;
            }
            set
            {
                MessageBody.InstanceName = value;
            }
        }

        [JsonIgnore]
        public TDMServerInstanceType ServerType
        {
            get
            {
                return MessageBody.ServerType;
            }
            set
            {
                MessageBody.ServerType = value;
            }
        }

        [JsonIgnore]
        public DFTaskType TaskType
        {
            get
            {
                return MessageBody.TaskType;
            }
            set
            {
                MessageBody.TaskType = value;
            }
        }

        [JsonIgnore]
        public DFTaskState TaskState
        {
            get
            {
                return MessageBody.TaskState;
            }
            set
            {
                MessageBody.TaskState = value;
            }
        }

        [JsonIgnore]
        public string NotificationTitle
        {
            get
            {
                return MessageBody.NotificationTitle;
            }
            set
            {
                MessageBody.NotificationTitle = value;
            }
        }

        [JsonIgnore]
        public string NotificationMessage
        {
            get
            {
                return MessageBody.NotificationMessage;
            }
            set
            {
                MessageBody.NotificationMessage = value;
            }
        }

        #endregion

        #region Internal Message Data

        private TDM_DFEventPublisherInstanceSpecialTaskBroadcastBody _body;

        [JsonIgnore]
        private TDM_DFEventPublisherInstanceSpecialTaskBroadcastBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    // instance message in its purest form
                    string body = BodyString;
                    // Parsing fills only the keys present in the JSON; missing keys keep their
                    // defaults, such as null notification strings.
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_DFEventPublisherInstanceSpecialTaskBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceSpecialTaskBroadcastBody>(body, _converters);
                }

                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        #endregion

        public static void ToLv(GenericMessage generic)
        {
            // The body type here has seven properties, so all seven pass through both converter
            // sets during conversion.
            var body = JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceSpecialTaskBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DFEventPublisherInstanceSpecialTaskBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            string logStr = string.Empty;
            // Seven pairs in field order. TaskType and TaskState print through enum ToString under
            // the invariant culture, which gives the member name, or the number when the value has
            // no named member.
            logStr = string.Concat(logStr, string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader),
                string.Format(CultureInfo.InvariantCulture, "InstanceName={0} | ", InstanceName), string.Format(CultureInfo.InvariantCulture, "ServerType={0} | ", ServerType), string.Format(CultureInfo.InvariantCulture, "TaskType={0} | ", TaskType), string.Format(CultureInfo.InvariantCulture, "TaskState={0} | ", TaskState), string.Format(CultureInfo.InvariantCulture, "NotificationTitle={0} | ", NotificationTitle), string.Format(CultureInfo.InvariantCulture, "NotificationMessage={0} | ", NotificationMessage));
            return logStr;
        }

    }

}
