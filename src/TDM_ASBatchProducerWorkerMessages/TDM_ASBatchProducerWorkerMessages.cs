/*
 * Wraps two message-bus messages, one routed and one broadcast, around small JSON body objects
 * that hold their fields. Each message class parses its body from the base class's BodyString the
 * first time a property is used, caches it in _body, and lets the public properties read and write
 * that cached object. GetMessageBodyAsBytes serializes the cached body back to UTF-8 JSON. The
 * static ToLv and FromLv helpers work on a raw GenericMessage instead, rewriting its BodyBytes
 * between the default converter set and LabviewJsonConverter. GetBodyLogString formats the body
 * fields into one line for logging.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Text;
using CustomHeader = NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASBatchProducerWorkerMessages
{
    /// <summary>
    /// Carries the JSON payload of the routed message. Its property names become the JSON keys, so
    /// renaming them changes the wire format seen by peers.
    /// </summary>
    public class TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody
    {
        public CustomHeader CustomHeader { get; set; }
        public ProcessProcedureArguments ProcessProcedureArguments { get; set; }
    }

    /// <summary>
    /// The attribute and the base constructor both take the Name constant, so the tag and the name
    /// the message is built with stay the same string.
    /// </summary>
    [Message(Name = TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage.Name)]
    public class TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage : RoutedMessage
    {
        public const string Name = "TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage";
        /// <summary>
        /// Passed to the base constructor as the routing parameter for every message built from
        /// field values.
        /// </summary>
        private const string RoutingParam = "TDM_ASBatchProducerWorker";
        
        /// <summary>
        /// Shared by every instance. The same converter set drives lazy parsing, serialization and
        /// the bus side of ToLv and FromLv, so these paths agree on the format.
        /// </summary>
        static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Null until MessageBody is first read. After that, every property read and write goes to
        /// this one object.
        /// </summary>
        private TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody _body = null;
        
        /// <summary>
        /// Wraps a received message without parsing it. The body is deserialized only when a
        /// property or GetMessageBodyAsBytes first touches MessageBody.
        /// </summary>
        public TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage(GenericMessage message)
            : base(message)
        {
        }
        /// <summary>
        /// Each assignment goes through MessageBody, which builds or parses the body object on
        /// first use before the value is stored in it.
        /// </summary>
        public TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage(CustomHeader customHeader, ProcessProcedureArguments processProcedureArguments)
            : base(TDM_ASBatchProducerWorkerProcessProcedureRoutedMessage.Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
            this.ProcessProcedureArguments = processProcedureArguments;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public ProcessProcedureArguments ProcessProcedureArguments
        {
            get { return MessageBody.ProcessProcedureArguments; }
            set { MessageBody.ProcessProcedureArguments = value; }
        }

        [JsonIgnore]
        private TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody MessageBody
        {
            get
            {
                // Once cached, the body is not parsed again, so later changes to BodyString are
                // not seen by this instance.
                if (null == _body)
                {
                    string bodyStr = BodyString;
                    // An empty or null body string yields a fresh object with default-valued
                    // fields, and no deserialization is attempted.
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody()
                        : JsonConvert.DeserializeObject<TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody>(bodyStr, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Overrides the base hook that supplies the body bytes. It returns the cached body,
        /// including any values set through the properties, as UTF-8 JSON.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the Message to be understood by LabVIEW.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Reads the bus-format JSON with the default converters. FromLv applies the same two
            // converter sets in the reverse order, so the pair forms a round trip.
            TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody bodyObj = JsonConvert.DeserializeObject
                <TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            // BodyBytes is replaced in place, so the caller's GenericMessage now holds the LabVIEW
            // form of the body.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the Message from LabVIEW to be understood by the Message Bus.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // Parses the LabVIEW-format body first, so the input must be what LabviewJsonConverter
            // can read. The result is then re-encoded with the bus converters.
            TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody bodyObj = JsonConvert.DeserializeObject
                <TDM_ASBatchProducerWorkerProcessProcedureRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, _converters));
        }
        
        /// <summary>
        /// Appends "Name=value | " for each body field in a fixed order and keeps the trailing
        /// separator. A null field prints as an empty value, so an empty body gives "CustomHeader=
        /// | ProcessProcedureArguments= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            string resultStr = string.Empty;

            // Reading CustomHeader here parses and caches the body if that has not happened yet.
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "ProcessProcedureArguments={0} | ", ProcessProcedureArguments);

            return resultStr;
        }
    }
    /// <summary>
    /// Body of the broadcast. It holds only the CustomHeader.
    /// </summary>
    public class TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody
    {
        public CustomHeader CustomHeader { get; set; }
    }

    [Message(Name = TDM_ASBatchProducerWorkerBatchCompletedBroadcast.Name)]
    public class TDM_ASBatchProducerWorkerBatchCompletedBroadcast : BroadcastMessage
    {
        public const string Name = "TDM_ASBatchProducerWorkerBatchCompletedBroadcast";
        /// <summary>
        /// Empty for the broadcast, unlike the routed message's fixed value. It is still passed to
        /// the base constructor in the same position.
        /// </summary>
        private const string RoutingParam = "";
        
        static readonly JsonConverter[] _converters = DefaultConverters;

        /// <summary>
        /// Same lazy parse-and-cache field as in the routed message: null until MessageBody is
        /// first read.
        /// </summary>
        private TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody _body = null;
        
        public TDM_ASBatchProducerWorkerBatchCompletedBroadcast(GenericMessage message)
            : base(message)
        {
        }
        /// <summary>
        /// Stores the header through MessageBody, which creates the body object on first use.
        /// </summary>
        public TDM_ASBatchProducerWorkerBatchCompletedBroadcast(CustomHeader customHeader)
            : base(TDM_ASBatchProducerWorkerBatchCompletedBroadcast.Name, "application/json", RoutingParam)
        {
            this.CustomHeader = customHeader;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>
        /// An empty or null BodyString gives a new body object. Otherwise the JSON is parsed once
        /// with the default converters and the result is cached.
        /// </summary>
        [JsonIgnore]
        private TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody MessageBody
        {
            get
            {
                if (null == _body)
                {
                    string bodyStr = BodyString;
                    _body = string.IsNullOrEmpty(bodyStr)
                        ? new TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody>(bodyStr, _converters);
                }
                return _body;
            }
        }

        /// <summary>
        /// Serializes the cached broadcast body, so a header set after construction is still
        /// included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the Message to be understood by LabVIEW.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Same one-way conversion as the routed message: read with the bus converters, then
            // write with LabviewJsonConverter into BodyBytes.
            TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody bodyObj = JsonConvert.DeserializeObject
                <TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the Message from LabVIEW to be understood by the Message Bus.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // Reverse of ToLv: read with LabviewJsonConverter, then write back with the bus
            // converters.
            TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody bodyObj = JsonConvert.DeserializeObject
                <TDM_ASBatchProducerWorkerBatchCompletedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObj, _converters));
        }
        
        /// <summary>
        /// Produces "CustomHeader=&lt;value&gt; | ", with the trailing separator kept so the line
        /// matches the other messages' log format.
        /// </summary>
        public string GetBodyLogString()
        {
            string resultStr = string.Empty;

            resultStr += string.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);

            return resultStr;
        }
    }
}
