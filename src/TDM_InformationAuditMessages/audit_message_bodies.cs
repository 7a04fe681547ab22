/*
 * Defines message types for the "TDM_InformationAudit" route. Each type pairs a wrapper derived
 * from RoutedMessage with a plain body class that holds the payload. The wrapper's public
 * properties read and write a body object that is built on first use. That body is parsed from the
 * base message's BodyString with the default converters, or left blank when that string is empty.
 * GetMessageBodyAsBytes turns the body back into UTF-8 JSON. The static ToLv and FromLv methods
 * rewrite a GenericMessage's body bytes in place between the default converter set and the LabVIEW
 * converter. GetBodyLogString gives a one-line text dump of the fields.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;
using System.Text;
using System.Globalization;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// The attribute and the second constructor's base call use the same Name constant. This keeps
    /// the registered message name and the name sent with a new message equal.
    /// </summary>
    [Message(Name = Name)]

    public class TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage
        : RoutedMessage
    {
          /// <summary>
          /// This string is used both as the attribute's name and as the message name given to the
          /// base class. Changing it changes the name on the wire.
          /// </summary>
          public const string Name = "TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage";
          /// <summary>
          /// The "new" modifier hides an inherited member of the same name. This private value is
          /// used only in the constructor's base call, and every wrapper in this file routes with
          /// the same string.
          /// </summary>
          new private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// JsonIgnore keeps these forwarding properties out of any serialization of the wrapper
        /// itself. The payload is serialized on its own through MessageBody. Reading or setting the
        /// property goes through the MessageBody getter, so the first access may parse BodyString.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// The getter returns whatever the body holds. On a blank body, that is the property type's
        /// default until it is set.
        /// </summary>
        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get => MessageBody.BatchCorrelationGuid;
            set { MessageBody.BatchCorrelationGuid = value; }
        }

        /// <summary>
        /// The Timestamp read from a blank body is DateTime.MinValue, because a new body object
        /// leaves the property at its default.
        /// </summary>
        [JsonIgnore]
        public DateTime Timestamp
        {
            get => MessageBody.Timestamp;
            set { MessageBody.Timestamp = value; }
        }

        /// <summary>
        /// This is the cached payload. It is null until MessageBody is first read, and every
        /// property getter and setter then works on this one object.
        /// </summary>
        private TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody MessageBody
        {
          // The body is created once, on demand. Later reads and writes hit the same object, so
          // edits made through the setters are what GetMessageBodyAsBytes serializes.
          get
          {
            // After this branch has set _body, any later change to BodyString is not read again.
            if (_body == null)
            {
              string b = BodyString;
              // An empty or null BodyString yields a blank body. For example, a message with no
              // body text gives null CustomHeader and a MinValue Timestamp. Otherwise the text is
              // parsed with the same converters that GetMessageBodyAsBytes writes with.
              if (string.IsNullOrEmpty(b))
                  _body = new TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody();
              else
                  _body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody>(b, _converters);
            }
  
            return _body;
          }
        }
        /// <summary>
        /// This wraps a message that already exists. No parsing happens here; the body is read from
        /// BodyString only when a property is first used.
        /// </summary>
        public TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage(GenericMessage message)
        : base(message)
        {}

        /// <summary>
        /// Builds a new outgoing message with a JSON content type and the shared routing value.
        /// Each assignment below goes through MessageBody. The first assignment creates the body
        /// object, from BodyString or blank when that is empty, and all three then write into that
        /// one object.
        /// </summary>
        public TDM_InformationAuditUpdateBatchFinishTimeRoutedMessage(
          CustomHeader customHeader,
          GuidString batchCorrelationGuid,
          DateTime timestamp)
          : base(Name, "application/json", RoutingParam)
        {
          CustomHeader = customHeader;
          BatchCorrelationGuid = batchCorrelationGuid;
          Timestamp = timestamp;
        }

        /// <summary>
        /// Serializes the cached body, including any values changed through the setters, and
        /// encodes the JSON text as UTF-8 bytes.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites the body bytes in place. The bytes are decoded as UTF-8 and parsed with the
        /// default converters into the typed body, then written back using the LabVIEW converter.
        /// JSON members the body class does not declare are ignored by Newtonsoft by default, so
        /// they do not survive the round trip. This method works on the GenericMessage alone and
        /// does not touch any wrapper instance.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody deserialized = 
                            Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody>(
                                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, JsonConverters.LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// This is the reverse of ToLv. It parses with the LabVIEW converter and writes back with
        /// the default converters, so the body again matches what the MessageBody getter expects to
        /// read.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody deserialized =
                                Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditUpdateBatchFinishTimeRoutedMessageBody>(
                                    Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, _converters));
        }

        /// <summary>
        /// Each field is added as "Name=value | ", with a trailing separator after the last one. A
        /// null value formats as empty text. For example, a message with only a Timestamp set gives
        /// "CustomHeader= | BatchCorrelationGuid= | Timestamp=… | ".
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyLogString = string.Empty;

            bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", this.BatchCorrelationGuid);
            // Because the invariant culture is used, the DateTime text has the same layout
            // whatever the machine's locale is.
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp);

            return bodyLogString;
        }

        /// <summary>
        /// This shares the default converter array from MessageBase. The same converters are used
        /// by the lazy parse, by GetMessageBodyAsBytes and by the non-LabVIEW side of ToLv and
        /// FromLv.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// This is a plain payload for the scheduled-status message. Newtonsoft maps public property
    /// names to JSON keys, so renaming a property changes the wire format and breaks parsing of
    /// bodies already written.
    /// </summary>
    public class TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString BatchCorrelationGuid { get; set; }
        public DateTime Timestamp { get; set; }
    }
    /// <summary>
    /// This follows the same pattern as the batch finish time wrapper; only the message name and
    /// the body type differ.
    /// </summary>
    [Message(Name = Name)]

    public class TDM_InformationAuditSetBatchStatusScheduledRoutedMessage
        : RoutedMessage
    {
          public const string Name = "TDM_InformationAuditSetBatchStatusScheduledRoutedMessage";
          /// <summary>
          /// This uses the same routing value as the other wrappers, so these messages travel on
          /// the shared audit route.
          /// </summary>
          new private const string RoutingParam = "TDM_InformationAudit";

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get => MessageBody.BatchCorrelationGuid;
            set { MessageBody.BatchCorrelationGuid = value; }
        }

        [JsonIgnore]
        public DateTime Timestamp
        {
            get => MessageBody.Timestamp;
            set { MessageBody.Timestamp = value; }
        }

        /// <summary>
        /// This is null until first use. It is then filled either from BodyString or as a blank
        /// body.
        /// </summary>
        private TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody MessageBody
        {
          get
          {
            // If deserialization of non-empty text fails, the exception comes out of whichever
            // property was read first.
            if (_body == null)
            {
              string b = BodyString;
              if (string.IsNullOrEmpty(b))
                  _body = new TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody();
              else
                  _body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody>(b, _converters);
            }
  
            return _body;
          }
        }
        public TDM_InformationAuditSetBatchStatusScheduledRoutedMessage(GenericMessage message)
        : base(message)
        {}

        /// <summary>
        /// The three property assignments share the single body created by the first of them.
        /// </summary>
        public TDM_InformationAuditSetBatchStatusScheduledRoutedMessage(
          CustomHeader customHeader,
          GuidString batchCorrelationGuid,
          DateTime timestamp)
          : base(Name, "application/json", RoutingParam)
        {
          CustomHeader = customHeader;
          BatchCorrelationGuid = batchCorrelationGuid;
          Timestamp = timestamp;
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// This converts the bytes from the default converter format to the LabVIEW format through
        /// the typed body.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody deserialized = 
                            Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody>(
                                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, JsonConverters.LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// This converts the bytes from the LabVIEW format back to the default converter format, so
        /// the lazy getter can read them.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody deserialized =
                                Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusScheduledRoutedMessageBody>(
                                    Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, _converters));
        }

        /// <summary>
        /// The fields appear in declaration order, each followed by " | ".
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyLogString = string.Empty;

            bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", this.BatchCorrelationGuid);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp);

            return bodyLogString;
        }

        /// <summary>
        /// This holds a reference to the shared default converter array, not a private copy of it.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// This is the payload for the running-status message. It has the same three fields as the
    /// other batch status bodies, so their JSON layout is the same.
    /// </summary>
    public class TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString BatchCorrelationGuid { get; set; }
        public DateTime Timestamp { get; set; }
    }
    /// <summary>
    /// This has the same structure as the other batch status wrappers and differs only in Name and
    /// body type.
    /// </summary>
    [Message(Name = Name)]

    public class TDM_InformationAuditSetBatchStatusRunningRoutedMessage
        : RoutedMessage
    {
          public const string Name = "TDM_InformationAuditSetBatchStatusRunningRoutedMessage";
          /// <summary>
          /// This is the shared audit routing value, passed to the base class by the new-message
          /// constructor.
          /// </summary>
          new private const string RoutingParam = "TDM_InformationAudit";

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get => MessageBody.BatchCorrelationGuid;
            set { MessageBody.BatchCorrelationGuid = value; }
        }

        [JsonIgnore]
        public DateTime Timestamp
        {
            get => MessageBody.Timestamp;
            set { MessageBody.Timestamp = value; }
        }

        /// <summary>
        /// This is the cached payload, shared by all three forwarding properties.
        /// </summary>
        private TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody MessageBody
        {
          get
          {
            // The body is built once per wrapper instance.
            if (_body == null)
            {
              string b = BodyString;
              if (string.IsNullOrEmpty(b))
                  _body = new TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody();
              else
                  _body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody>(b, _converters);
            }
  
            return _body;
          }
        }
        public TDM_InformationAuditSetBatchStatusRunningRoutedMessage(GenericMessage message)
        : base(message)
        {}

        /// <summary>
        /// A new message starts with a body filled from these three arguments.
        /// </summary>
        public TDM_InformationAuditSetBatchStatusRunningRoutedMessage(
          CustomHeader customHeader,
          GuidString batchCorrelationGuid,
          DateTime timestamp)
          : base(Name, "application/json", RoutingParam)
        {
          CustomHeader = customHeader;
          BatchCorrelationGuid = batchCorrelationGuid;
          Timestamp = timestamp;
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// This rewrites the body bytes in place for the LabVIEW side.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody deserialized = 
                            Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody>(
                                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, JsonConverters.LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// This rewrites the body bytes in place from the LabVIEW side.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody deserialized =
                                Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusRunningRoutedMessageBody>(
                                    Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, _converters));
        }

        /// <summary>
        /// This returns a text dump of the three batch fields, using the invariant culture.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyLogString = string.Empty;

            bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", this.BatchCorrelationGuid);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp);

            return bodyLogString;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// This is the payload for the success-status message, with the same fields and JSON keys as
    /// the other batch status bodies.
    /// </summary>
    public class TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString BatchCorrelationGuid { get; set; }
        public DateTime Timestamp { get; set; }
    }
    /// <summary>
    /// This has the same wrapper pattern; only the message name and the body type set it apart from
    /// the scheduled and running variants.
    /// </summary>
    [Message(Name = Name)]

    public class TDM_InformationAuditSetBatchStatusSuccessRoutedMessage
        : RoutedMessage
    {
          public const string Name = "TDM_InformationAuditSetBatchStatusSuccessRoutedMessage";
          new private const string RoutingParam = "TDM_InformationAudit";

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set { MessageBody.CustomHeader = value; }
        }

        [JsonIgnore]
        public GuidString BatchCorrelationGuid
        {
            get => MessageBody.BatchCorrelationGuid;
            set { MessageBody.BatchCorrelationGuid = value; }
        }

        [JsonIgnore]
        public DateTime Timestamp
        {
            get => MessageBody.Timestamp;
            set { MessageBody.Timestamp = value; }
        }

        /// <summary>
        /// This is null until the first property access.
        /// </summary>
        private TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody MessageBody
        {
          get
          {
            // An empty BodyString gives a blank body, and non-empty text is parsed with the
            // default converters.
            if (_body == null)
            {
              string b = BodyString;
              if (string.IsNullOrEmpty(b))
                  _body = new TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody();
              else
                  _body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody>(b, _converters);
            }
  
            return _body;
          }
        }
        public TDM_InformationAuditSetBatchStatusSuccessRoutedMessage(GenericMessage message)
        : base(message)
        {}

        /// <summary>
        /// Each argument is stored through a forwarding setter into the lazily created body.
        /// </summary>
        public TDM_InformationAuditSetBatchStatusSuccessRoutedMessage(
          CustomHeader customHeader,
          GuidString batchCorrelationGuid,
          DateTime timestamp)
          : base(Name, "application/json", RoutingParam)
        {
          CustomHeader = customHeader;
          BatchCorrelationGuid = batchCorrelationGuid;
          Timestamp = timestamp;
        }

        /// <summary>
        /// The serialized JSON reflects the current state of the cached body.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// This goes from the default converter format to the LabVIEW format.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody deserialized = 
                            Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody>(
                                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, JsonConverters.LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// This goes from the LabVIEW format to the default converter format.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody deserialized =
                                Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditSetBatchStatusSuccessRoutedMessageBody>(
                                    Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, _converters));
        }

        /// <summary>
        /// This is a flat text dump of the success message fields.
        /// </summary>
        public string GetBodyLogString()
        {
            string bodyLogString = string.Empty;

            bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", this.BatchCorrelationGuid);
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", this.Timestamp);

            return bodyLogString;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// This payload carries a header and one IAProcessedData object instead of the batch guid and
    /// timestamp pair. How that object serializes depends on its own type and the converters.
    /// </summary>
    public class TDM_InformationAuditCreateProcessedDataRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IAProcessedData ProcessedData { get; set; }
    }
    /// <summary>
    /// This has the same wrapper pattern, with two payload properties instead of three.
    /// </summary>
    [Message(Name = Name)]

    public class TDM_InformationAuditCreateProcessedDataRoutedMessage
        : RoutedMessage
    {
          public const string Name = "TDM_InformationAuditCreateProcessedDataRoutedMessage";
          new private const string RoutingParam = "TDM_InformationAudit";

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// This returns the same instance held in the body, so changes made to the returned object
        /// are part of the next serialization.
        /// </summary>
        [JsonIgnore]
        public IAProcessedData ProcessedData
        {
            get => MessageBody.ProcessedData;
            set { MessageBody.ProcessedData = value; }
        }

        private TDM_InformationAuditCreateProcessedDataRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_InformationAuditCreateProcessedDataRoutedMessageBody MessageBody
        {
          get
          {
            // The body is parsed from BodyString once, or made blank when that is empty, in which
            // case ProcessedData starts as null.
            if (_body == null)
            {
              string b = BodyString;
              if (string.IsNullOrEmpty(b))
                  _body = new TDM_InformationAuditCreateProcessedDataRoutedMessageBody();
              else
                  _body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditCreateProcessedDataRoutedMessageBody>(b, _converters);
            }
  
            return _body;
          }
        }
        public TDM_InformationAuditCreateProcessedDataRoutedMessage(GenericMessage message)
        : base(message)
        {}

        /// <summary>
        /// Both arguments are stored in the body through the setters. Passing null leaves the
        /// corresponding JSON value as null.
        /// </summary>
        public TDM_InformationAuditCreateProcessedDataRoutedMessage(
          CustomHeader customHeader,
          IAProcessedData processedData)
          : base(Name, "application/json", RoutingParam)
        {
          CustomHeader = customHeader;
          ProcessedData = processedData;
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// The nested processed-data object is re-encoded together with the header in the LabVIEW
        /// format.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditCreateProcessedDataRoutedMessageBody deserialized = 
                            Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditCreateProcessedDataRoutedMessageBody>(
                                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, JsonConverters.LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// This parses the LabVIEW-format bytes into the typed body and rewrites them with the
        /// default converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditCreateProcessedDataRoutedMessageBody deserialized =
                                Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditCreateProcessedDataRoutedMessageBody>(
                                    Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, _converters));
        }

        public string GetBodyLogString()
        {
            string bodyLogString = string.Empty;

            bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            // The processed data is formatted with its own ToString result, so the log text
            // depends on how IAProcessedData implements it.
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "ProcessedData={0} | ", this.ProcessedData);

            return bodyLogString;
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// This payload carries a header and an IAJob object.
    /// </summary>
    public class TDM_InformationAuditCreateJobRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public IAJob Job { get; set; }
    }
    /// <summary>
    /// This has the same wrapper pattern, with Job as its only field besides the header.
    /// </summary>
    [Message(Name = Name)]

    public class TDM_InformationAuditCreateJobRoutedMessage
        : RoutedMessage
    {
          public const string Name = "TDM_InformationAuditCreateJobRoutedMessage";
          new private const string RoutingParam = "TDM_InformationAudit";

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get => MessageBody.CustomHeader;
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// This forwards to the body's Job. Reading it on a message with an empty BodyString
        /// returns null.
        /// </summary>
        [JsonIgnore]
        public IAJob Job
        {
            get => MessageBody.Job;
            set { MessageBody.Job = value; }
        }

        private TDM_InformationAuditCreateJobRoutedMessageBody _body;

        [JsonIgnore]
        private TDM_InformationAuditCreateJobRoutedMessageBody MessageBody
        {
          get
          {
            // The body is built lazily, once per wrapper instance.
            if (_body == null)
            {
              string b = BodyString;
              if (string.IsNullOrEmpty(b))
                  _body = new TDM_InformationAuditCreateJobRoutedMessageBody();
              else
                  _body = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditCreateJobRoutedMessageBody>(b, _converters);
            }
  
            return _body;
          }
        }
        public TDM_InformationAuditCreateJobRoutedMessage(GenericMessage message)
        : base(message)
        {}

        /// <summary>
        /// This builds a new job message from a header and a job, both stored through the
        /// forwarding setters.
        /// </summary>
        public TDM_InformationAuditCreateJobRoutedMessage(
          CustomHeader customHeader,
          IAJob job)
          : base(Name, "application/json", RoutingParam)
        {
          CustomHeader = customHeader;
          Job = job;
        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// This re-encodes the job body from the default converter format to the LabVIEW format.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditCreateJobRoutedMessageBody deserialized = 
                            Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditCreateJobRoutedMessageBody>(
                                Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, JsonConverters.LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// This re-encodes the job body from the LabVIEW format to the default converter format.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditCreateJobRoutedMessageBody deserialized =
                                Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditCreateJobRoutedMessageBody>(
                                    Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);

            generic.BodyBytes =
                Encoding.UTF8.GetBytes(
                  Newtonsoft.Json.JsonConvert.SerializeObject(deserialized, _converters));
        }

        public string GetBodyLogString()
        {
            string bodyLogString = string.Empty;

            bodyLogString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            // The job is logged through its ToString result, followed by the usual " | "
            // separator.
            bodyLogString += string.Format(CultureInfo.InvariantCulture, "Job={0} | ", this.Job);

            return bodyLogString;
        }

        /// <summary>
        /// This is the same shared default converter array used by every wrapper.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
    }

    /// <summary>
    /// This payload identifies a job by its correlation guid and carries an IAProcessingStatus as
    /// NewStatus, under the same property-name-to-JSON-key mapping as the other bodies.
    /// </summary>
    public class TDM_InformationAuditUpdateJobProcessingStatusRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public GuidString JobCorrelationGuid { get; set; }
        public IAProcessingStatus NewStatus { get; set; }
    }
}
