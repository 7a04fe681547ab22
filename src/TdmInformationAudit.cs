/*
 * Defines five bus messages that share one routing parameter, each pairing a RoutedMessage
 * subclass with a plain body object that holds its JSON fields. Each message's public properties
 * read and write through a body that is built lazily: on first access it is deserialized from the
 * base BodyString with the default converters, or created empty when there is no text.
 * GetMessageBodyAsBytes serializes that same cached body back to UTF-8 JSON, so values set through
 * the properties are the ones encoded. The static ToLv and FromLv methods work only on a
 * GenericMessage's raw bytes, re-encoding the body between the default converters and the LabVIEW
 * converter without building a message instance. GetBodyLogString produces a flat,
 * culture-invariant text line for logging.
 */
using System;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using System.ComponentModel.Composition;
using NationalInstruments.TDM.Processing.MessageLibrary;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary
{
    namespace TDM_InformationAuditMessages
    {
        /// <summary>
        /// The attribute and the class read the same Name constant, so the registered message name
        /// and the name passed to the base constructor cannot drift apart. The body type it
        /// deserializes into carries CustomHeader, CorrelationGuid and NewStatus.
        /// </summary>
        [MessageAttribute(Name = TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage.Name)]
        public class TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage : RoutedMessage
        {
            #region Fields
            /// <summary>
            /// Passed to the base constructor as the message name and used by MessageAttribute to
            /// register the class under that name.
            /// </summary>
            public const string Name = "TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage";
            /// <summary>
            /// Third argument to the base constructor; each of the five message classes in this
            /// file passes this same value.
            /// </summary>
            private const string RoutingParam = "TDM_InformationAudit";
            /// <summary>
            /// Cache for the deserialized body. It stays null until MessageBody is first read, and
            /// from then on every property read or write goes to this one object.
            /// </summary>
            private TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessageBody _body;
            /// <summary>
            /// Static, so one converter array serves every instance and both static conversion
            /// methods of this class.
            /// </summary>
            private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
            #endregion
            #region Constructors and Destructors

            /// <summary>
            /// Wraps a received message. Nothing is parsed here; the body is deserialized only when
            /// a property is first read.
            /// </summary>
            public TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage (GenericMessage message)
                : base(message)
            {
            }
            /// <summary>
            /// Builds an outgoing JSON message. Each assignment below goes through MessageBody, so
            /// the first one creates the body object and the later ones fill it in.
            /// </summary>
            public TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessage (CustomHeader customHeader, GuidString correlationGuid, IAOutcomeStatus newStatus)
                : base(Name, "application/json",RoutingParam)
            {
                // Must run after the base constructor has finished, because MessageBody reads the
                // base BodyString to decide whether to parse or start empty.
                CustomHeader = customHeader;
                CorrelationGuid = correlationGuid;
                NewStatus = newStatus;
            }

            #endregion
            #region Public Properties
            /// <summary>
            /// JsonIgnore keeps this pass-through property out of any serialization of the message
            /// object itself; the field is written once, through the body.
            /// </summary>
            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return MessageBody.CustomHeader; }
                set { MessageBody.CustomHeader = value; }
            }
            [JsonIgnore]
            public GuidString CorrelationGuid
            {
                get { return MessageBody.CorrelationGuid; }
                set { MessageBody.CorrelationGuid = value; }
            }
            [JsonIgnore]
            public IAOutcomeStatus NewStatus
            {
                get { return MessageBody.NewStatus; }
                set { MessageBody.NewStatus = value; }
            }
            #endregion
            #region Non-Public Properties
            /// <summary>
            /// Private lazy accessor that every public property and GetMessageBodyAsBytes share, so
            /// reads and writes always hit the same cached body.
            /// </summary>
            [JsonIgnore]
            private TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessageBody MessageBody
            {
                get
                {
                    if (_body == null)
                    {
                        // Read only on the first call; later edits made through the properties are
                        // not copied back into BodyString, so the cached body is the current
                        // state.
                        var bodyString = BodyString;
                        // Null or empty text yields a fresh body whose reference properties are
                        // null and whose value-type properties hold their defaults. Any other text
                        // is parsed with the default converters.
                        _body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessageBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessageBody>(bodyString, _converters);
                    }

                    return _body;
                }
            }

            #endregion
            #region Public Functions
            /// <summary>
            /// Encodes whatever the cached body currently holds. For a message wrapped around
            /// received bytes and never read, this forces a parse and then re-serializes the parsed
            /// body.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                // Uses the same converter set as the parse in MessageBody, so a body read from the
                // default format is written back in that format.
                var result = JsonConvert.SerializeObject(MessageBody, _converters);
                return Encoding.UTF8.GetBytes(result);
            }

            /// <summary>
            /// Serializes message to a JSON format that is readable in LabVIEW.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void ToLv(GenericMessage generic)
            {
                // Treats the current bytes as default-format JSON and decodes them into a body
                // object before re-encoding.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    _converters);

                // Replaces the bytes in place with the LabVIEW-converter form. Calling ToLv twice
                // would feed LabVIEW-format text to the default converters, so each message should
                // be converted in one direction only once.
                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Serializes LabVIEW JSON message to format readable in C#.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void FromLv(GenericMessage generic)
            {
                // Mirror of ToLv: the incoming bytes are parsed with the LabVIEW converter.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionOutcomeStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    JsonConverters.LabviewJsonConverter.Instance);

                // Rewrites the bytes in the default-converter form that MessageBody and
                // GetMessageBodyAsBytes expect, so a FromLv call makes a LabVIEW body readable by
                // the instance properties.
                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body,
                    _converters));
            }
            #endregion
            /// <summary>
            /// Reads through the properties, so calling it on a received message triggers the lazy
            /// parse. The result has one "Key=value | " segment per field, including a trailing
            /// separator, for example "CustomHeader=… | CorrelationGuid=… | NewStatus=… | ".
            /// </summary>
            public string GetBodyLogString()
            {
                // Built up by concatenation in a fixed field order: header, correlation id, then
                // the status.
                var body = string.Empty;

                // string.Format renders a null argument as an empty string, so a body with no
                // header still gives "CustomHeader= | " instead of throwing.
                body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                body += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
                body += string.Format(CultureInfo.InvariantCulture, "NewStatus={0} | ", NewStatus);

                return body;
            }
        }
        /// <summary>
        /// Serializable shape of the finish-time message. Json.NET maps the public properties to
        /// JSON keys, so renaming a property changes the wire format.
        /// </summary>
        public class TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessageBody
        {
            #region Public Properties
            public CustomHeader CustomHeader {get; set;}
            public GuidString CorrelationGuid {get; set;}
            public DateTime Timestamp {get; set;}
            #endregion
        }
        /// <summary>
        /// Same structure as the outcome-status message, but its payload field is a DateTime
        /// Timestamp instead of a status.
        /// </summary>
        [MessageAttribute(Name = TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage.Name)]
        public class TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage : RoutedMessage
        {
            #region Fields
            /// <summary>
            /// Both the registered name and the base-constructor name come from this constant.
            /// </summary>
            public const string Name = "TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage";
            private const string RoutingParam = "TDM_InformationAudit";
            private TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessageBody _body;
            private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
            #endregion
            #region Constructors and Destructors

            /// <summary>
            /// Wraps received bytes; parsing is deferred to the first property access.
            /// </summary>
            public TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage (GenericMessage message)
                : base(message)
            {
            }
            /// <summary>
            /// The timestamp is stored exactly as given; nothing here converts it to UTC or local
            /// time.
            /// </summary>
            public TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessage (CustomHeader customHeader, GuidString correlationGuid, DateTime timestamp)
                : base(Name, "application/json",RoutingParam)
            {
                CustomHeader = customHeader;
                CorrelationGuid = correlationGuid;
                Timestamp = timestamp;
            }

            #endregion
            #region Public Properties
            /// <summary>
            /// The three public properties below only forward to the cached body and are excluded
            /// from direct serialization.
            /// </summary>
            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return MessageBody.CustomHeader; }
                set { MessageBody.CustomHeader = value; }
            }
            [JsonIgnore]
            public GuidString CorrelationGuid
            {
                get { return MessageBody.CorrelationGuid; }
                set { MessageBody.CorrelationGuid = value; }
            }
            /// <summary>
            /// DateTime is a value type, so an empty body reports DateTime.MinValue here rather
            /// than null.
            /// </summary>
            [JsonIgnore]
            public DateTime Timestamp
            {
                get { return MessageBody.Timestamp; }
                set { MessageBody.Timestamp = value; }
            }
            #endregion
            #region Non-Public Properties
            [JsonIgnore]
            private TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessageBody MessageBody
            {
                get
                {
                    // The first access decides the body's source. An empty BodyString starts a
                    // blank body, and anything else is parsed once and then kept.
                    if (_body == null)
                    {
                        var bodyString = BodyString;
                        _body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessageBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessageBody>(bodyString, _converters);
                    }

                    return _body;
                }
            }

            #endregion
            #region Public Functions
            /// <summary>
            /// Writes the cached body back out as UTF-8 JSON with the default converters.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                var result = JsonConvert.SerializeObject(MessageBody, _converters);
                return Encoding.UTF8.GetBytes(result);
            }

            /// <summary>
            /// Serializes message to a JSON format that is readable in LabVIEW.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void ToLv(GenericMessage generic)
            {
                // Decodes the raw bytes as UTF-8 text and parses them as default-format JSON
                // before the LabVIEW re-encoding below.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    _converters);

                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Serializes LabVIEW JSON message to format readable in C#.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void FromLv(GenericMessage generic)
            {
                // Parses LabVIEW-format text; the result is written back in default format so the
                // instance accessors can read it.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditUpdateTaskExecutionFinishTimeRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    JsonConverters.LabviewJsonConverter.Instance);

                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body,
                    _converters));
            }
            #endregion
            /// <summary>
            /// Under the invariant culture, Timestamp is rendered by DateTime's general format, a
            /// month/day/year date followed by a 24-hour time, whatever the machine's locale.
            /// </summary>
            public string GetBodyLogString()
            {
                var body = string.Empty;

                body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                body += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
                // The last segment also ends with " | ", so the separator trails the output.
                body += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);

                return body;
            }
        }
        /// <summary>
        /// Body for the scheduled-status message. It has the same three properties as the
        /// finish-time body, but it is a separate type, so each message deserializes into its own
        /// class.
        /// </summary>
        public class TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessageBody
        {
            #region Public Properties
            public CustomHeader CustomHeader {get; set;}
            public GuidString CorrelationGuid {get; set;}
            public DateTime Timestamp {get; set;}
            #endregion
        }
        /// <summary>
        /// Registered under its own Name; routing uses the same parameter value as the other
        /// messages here.
        /// </summary>
        [MessageAttribute(Name = TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage.Name)]
        public class TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage : RoutedMessage
        {
            #region Fields
            /// <summary>
            /// Keep in step with the attribute, which reads this constant.
            /// </summary>
            public const string Name = "TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage";
            private const string RoutingParam = "TDM_InformationAudit";
            private TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessageBody _body;
            private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
            #endregion
            #region Constructors and Destructors

            /// <summary>
            /// Used when a GenericMessage arrives; the body stays unparsed until first read.
            /// </summary>
            public TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage (GenericMessage message)
                : base(message)
            {
            }
            /// <summary>
            /// The three setters run in order and together populate a freshly created body.
            /// </summary>
            public TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessage (CustomHeader customHeader, GuidString correlationGuid, DateTime timestamp)
                : base(Name, "application/json",RoutingParam)
            {
                CustomHeader = customHeader;
                CorrelationGuid = correlationGuid;
                Timestamp = timestamp;
            }

            #endregion
            #region Public Properties
            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return MessageBody.CustomHeader; }
                set { MessageBody.CustomHeader = value; }
            }
            [JsonIgnore]
            public GuidString CorrelationGuid
            {
                get { return MessageBody.CorrelationGuid; }
                set { MessageBody.CorrelationGuid = value; }
            }
            /// <summary>
            /// Forwards to the body; on a blank body this returns DateTime.MinValue.
            /// </summary>
            [JsonIgnore]
            public DateTime Timestamp
            {
                get { return MessageBody.Timestamp; }
                set { MessageBody.Timestamp = value; }
            }
            #endregion
            #region Non-Public Properties
            [JsonIgnore]
            private TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessageBody MessageBody
            {
                get
                {
                    // Null check guards the one-time build: either parse BodyString with the
                    // default converters or start with an empty body.
                    if (_body == null)
                    {
                        var bodyString = BodyString;
                        _body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessageBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessageBody>(bodyString, _converters);
                    }

                    return _body;
                }
            }

            #endregion
            #region Public Functions
            /// <summary>
            /// Serializes the current cached body, including any changes made after construction.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                var result = JsonConvert.SerializeObject(MessageBody, _converters);
                return Encoding.UTF8.GetBytes(result);
            }

            /// <summary>
            /// Serializes message to a JSON format that is readable in LabVIEW.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void ToLv(GenericMessage generic)
            {
                // Default-format bytes in, LabVIEW-format bytes out, written back onto the same
                // GenericMessage.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    _converters);

                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Serializes LabVIEW JSON message to format readable in C#.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void FromLv(GenericMessage generic)
            {
                // LabVIEW-format bytes in, default-format bytes out; afterwards a message wrapping
                // this GenericMessage parses normally in MessageBody.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusScheduledRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    JsonConverters.LabviewJsonConverter.Instance);

                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body,
                    _converters));
            }
            #endregion
            /// <summary>
            /// Gives a single-line, locale-independent dump with fields in a fixed order: header,
            /// correlation id, timestamp.
            /// </summary>
            public string GetBodyLogString()
            {
                var body = string.Empty;

                body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                body += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
                body += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);

                return body;
            }
        }
        /// <summary>
        /// Body for the running-status message, with the same three-property layout as the
        /// scheduled body.
        /// </summary>
        public class TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessageBody
        {
            #region Public Properties
            public CustomHeader CustomHeader {get; set;}
            public GuidString CorrelationGuid {get; set;}
            public DateTime Timestamp {get; set;}
            #endregion
        }
        /// <summary>
        /// A separate message type, distinguished from the other status messages by its registered
        /// Name rather than by its body shape.
        /// </summary>
        [MessageAttribute(Name = TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage.Name)]
        public class TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage : RoutedMessage
        {
            #region Fields
            /// <summary>
            /// Supplies both the attribute name and the base-constructor name.
            /// </summary>
            public const string Name = "TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage";
            private const string RoutingParam = "TDM_InformationAudit";
            private TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessageBody _body;
            private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
            #endregion
            #region Constructors and Destructors

            public TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage (GenericMessage message)
                : base(message)
            {
            }
            /// <summary>
            /// Creates an outgoing message. The first setter builds the body through MessageBody,
            /// and the other two fill it.
            /// </summary>
            public TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessage (CustomHeader customHeader, GuidString correlationGuid, DateTime timestamp)
                : base(Name, "application/json",RoutingParam)
            {
                CustomHeader = customHeader;
                CorrelationGuid = correlationGuid;
                Timestamp = timestamp;
            }

            #endregion
            #region Public Properties
            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return MessageBody.CustomHeader; }
                set { MessageBody.CustomHeader = value; }
            }
            [JsonIgnore]
            public GuidString CorrelationGuid
            {
                get { return MessageBody.CorrelationGuid; }
                set { MessageBody.CorrelationGuid = value; }
            }
            [JsonIgnore]
            public DateTime Timestamp
            {
                get { return MessageBody.Timestamp; }
                set { MessageBody.Timestamp = value; }
            }
            #endregion
            #region Non-Public Properties
            [JsonIgnore]
            private TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessageBody MessageBody
            {
                get
                {
                    // Lazily builds and caches the body, so later writes through the properties
                    // survive until GetMessageBodyAsBytes encodes them.
                    if (_body == null)
                    {
                        var bodyString = BodyString;
                        _body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessageBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessageBody>(bodyString, _converters);
                    }

                    return _body;
                }
            }

            #endregion
            #region Public Functions
            /// <summary>
            /// Re-encodes the cached body; the default converters match those used in the lazy
            /// parse.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                var result = JsonConvert.SerializeObject(MessageBody, _converters);
                return Encoding.UTF8.GetBytes(result);
            }

            /// <summary>
            /// Serializes message to a JSON format that is readable in LabVIEW.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void ToLv(GenericMessage generic)
            {
                // Bytes are read as UTF-8 JSON in default format; the next statement overwrites
                // them with LabVIEW-converter output.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    _converters);

                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Serializes LabVIEW JSON message to format readable in C#.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void FromLv(GenericMessage generic)
            {
                // Parses LabVIEW-format JSON so it can be re-emitted in the default format the
                // instance accessors understand.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusRunningRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    JsonConverters.LabviewJsonConverter.Instance);

                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body,
                    _converters));
            }
            #endregion
            /// <summary>
            /// Reads each property through MessageBody, so calling this on an unread received
            /// message parses it first.
            /// </summary>
            public string GetBodyLogString()
            {
                var body = string.Empty;

                body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                body += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
                body += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);

                return body;
            }
        }
        /// <summary>
        /// Body for the success-status message. As with the other bodies, its property names become
        /// the JSON keys.
        /// </summary>
        public class TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessageBody
        {
            #region Public Properties
            public CustomHeader CustomHeader {get; set;}
            public GuidString CorrelationGuid {get; set;}
            public DateTime Timestamp {get; set;}
            #endregion
        }
        /// <summary>
        /// Last of the five message types here; it shares the routing parameter and the lazy-body
        /// pattern of the others.
        /// </summary>
        [MessageAttribute(Name = TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage.Name)]
        public class TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage : RoutedMessage
        {
            #region Fields
            /// <summary>
            /// Used by both MessageAttribute and the base constructor.
            /// </summary>
            public const string Name = "TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage";
            private const string RoutingParam = "TDM_InformationAudit";
            private TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessageBody _body;
            private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
            #endregion
            #region Constructors and Destructors

            public TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage (GenericMessage message)
                : base(message)
            {
            }
            /// <summary>
            /// Sets header, correlation id and timestamp through the lazily created body.
            /// </summary>
            public TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessage (CustomHeader customHeader, GuidString correlationGuid, DateTime timestamp)
                : base(Name, "application/json",RoutingParam)
            {
                CustomHeader = customHeader;
                CorrelationGuid = correlationGuid;
                Timestamp = timestamp;
            }

            #endregion
            #region Public Properties
            [JsonIgnore]
            public CustomHeader CustomHeader
            {
                get { return MessageBody.CustomHeader; }
                set { MessageBody.CustomHeader = value; }
            }
            [JsonIgnore]
            public GuidString CorrelationGuid
            {
                get { return MessageBody.CorrelationGuid; }
                set { MessageBody.CorrelationGuid = value; }
            }
            [JsonIgnore]
            public DateTime Timestamp
            {
                get { return MessageBody.Timestamp; }
                set { MessageBody.Timestamp = value; }
            }
            #endregion
            #region Non-Public Properties
            [JsonIgnore]
            private TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessageBody MessageBody
            {
                get
                {
                    // On the first read, an empty BodyString gives a blank body, while non-empty
                    // text is parsed with the default converters and then cached.
                    if (_body == null)
                    {
                        var bodyString = BodyString;
                        _body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessageBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessageBody>(bodyString, _converters);
                    }

                    return _body;
                }
            }

            #endregion
            #region Public Functions
            /// <summary>
            /// Produces the UTF-8 payload from the cached body, reflecting any property changes.
            /// </summary>
            protected override byte[] GetMessageBodyAsBytes()
            {
                var result = JsonConvert.SerializeObject(MessageBody, _converters);
                return Encoding.UTF8.GetBytes(result);
            }

            /// <summary>
            /// Serializes message to a JSON format that is readable in LabVIEW.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void ToLv(GenericMessage generic)
            {
                // Operates only on the GenericMessage's bytes; no instance cache is involved, so a
                // message object built earlier keeps its old body.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    _converters);

                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
            }

            /// <summary>
            /// Serializes LabVIEW JSON message to format readable in C#.
            /// </summary>
            /// <param name="generic"><see cref="GenericMessage"/> to update</param>
            public static void FromLv(GenericMessage generic)
            {
                // Reverses ToLv: it parses with the LabVIEW converter and then writes
                // default-format bytes back.
                var body =
                    JsonConvert.DeserializeObject<TDM_InformationAuditSetTaskExecutionStatusSuccessRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                    JsonConverters.LabviewJsonConverter.Instance);

                generic.BodyBytes =
                    Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body,
                    _converters));
            }
            #endregion
            /// <summary>
            /// Builds the log line from the current property values in a fixed order.
            /// </summary>
            public string GetBodyLogString()
            {
                var body = string.Empty;

                body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                body += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
                // The DateTime renders with invariant-culture formatting, and the segment still
                // ends with the " | " separator.
                body += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);

                return body;
            }
        }
    }
}
