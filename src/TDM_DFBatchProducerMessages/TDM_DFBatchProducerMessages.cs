/*
 * Defines two bus messages: a broadcast that carries a header and an action, and a routed message
 * that carries a header and processing arguments. Each is backed by a plain body class that is the
 * actual JSON payload. The typed properties read and write through a body built lazily from the
 * received body text, or created empty when there is none. GetMessageBodyAsBytes serializes that
 * same object when the message is sent. Static ToLv and FromLv rewrite a generic message's body
 * bytes between the default converters and the LabVIEW converter without building a typed message.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Text;
using System.Globalization;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFBatchProducerMessages
{
    /// <summary>
    /// Payload of the broadcast; its public property names are the JSON field names, so renaming
    /// one changes what goes over the bus.
    /// </summary>
    public class TDM_DFBatchProducerDFBatchProducerBroadcastBody
    {
        public CustomHeader CustomHeader {get; set;}
        public BroadcastAction Action {get; set;}
        public TDM_DFBatchProducerDFBatchProducerBroadcastBody()
        {
        }
        
    }
    [Message(Name = TDM_DFBatchProducerDFBatchProducerBroadcast.Name)]
    public class TDM_DFBatchProducerDFBatchProducerBroadcast : BroadcastMessage
    {
        /// <summary>
        /// The same constant feeds the [Message] attribute and the base constructor, so
        /// registration and outgoing messages use one name.
        /// </summary>
        public const string Name = "TDM_DFBatchProducerDFBatchProducerBroadcast";
        /// <summary>
        /// Empty routing parameter for the broadcast, whereas the routed message below names its
        /// target.
        /// </summary>
        private const string RoutingParam = "";
        /// <summary>
        /// One converter set is used both to read BodyString and to write the outgoing bytes, so
        /// the body round-trips through a single JSON form.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Null until MessageBody is first read, after which it holds the body object that all
        /// properties share.
        /// </summary>
        private TDM_DFBatchProducerDFBatchProducerBroadcastBody _body;
        /// <summary>
        /// Wraps a received message; its body text is not parsed until one of the typed properties
        /// is read.
        /// </summary>
        public TDM_DFBatchProducerDFBatchProducerBroadcast(GenericMessage message)
            : base(message)
        {

        }

        /// <summary>
        /// Assigning through the properties goes through MessageBody, so the body object exists and
        /// holds these values before GetMessageBodyAsBytes runs.
        /// </summary>
        public TDM_DFBatchProducerDFBatchProducerBroadcast(CustomHeader customHeader, BroadcastAction action)
            : base(Name, JsonContentType, RoutingParam)
        {
            
            CustomHeader = customHeader;
            
            Action = action;
        }
        
        /// <summary>
        /// [JsonIgnore] keeps these pass-through properties out of the message object's own
        /// serialization; their values travel only inside the body.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader 
        {
            get {return MessageBody.CustomHeader;}
            set {MessageBody.CustomHeader = value;}
        }

        [JsonIgnore]
        public BroadcastAction Action 
        {
            get {return MessageBody.Action;}
            set {MessageBody.Action = value;}
        }

        [JsonIgnore]
        private TDM_DFBatchProducerDFBatchProducerBroadcastBody MessageBody
        {
            get
            {
                // Parsed once and then cached: every setter mutates this cached object, and that
                // object is what gets serialized for sending.
                if (_body == null)
                {
                    var body = BodyString;
                    // A null or empty body text yields a new body with default fields instead of
                    // calling the deserializer; malformed JSON throws from JsonConvert here.
                    _body = string.IsNullOrEmpty(body) ? new TDM_DFBatchProducerDFBatchProducerBroadcastBody() :JsonConvert.DeserializeObject<TDM_DFBatchProducerDFBatchProducerBroadcastBody>(body, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        { 
            // Serializes the cached body rather than BodyString, so values changed through the
            // properties after construction are what get sent.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        
        /// <summary>
        /// Converts the body bytes in place: it reads them as UTF-8 JSON in the default form and
        /// writes them back in the LabVIEW form through the body type.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_DFBatchProducerDFBatchProducerBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Reverse of ToLv: reads LabVIEW-form JSON and rewrites the bytes with the default
        /// converters.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_DFBatchProducerDFBatchProducerBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, _converters));
        }
        
        /// <summary>
        /// Produces, for example, "CustomHeader=X | Action=Y | " with a trailing separator, using
        /// each value's invariant-culture formatting; reading the properties parses the body if it
        /// is not cached yet.
        /// </summary>
        public string GetBodyLogString()
        {
            var builder = string.Empty;
            builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            builder += string.Format(CultureInfo.InvariantCulture, "Action={0} | ", Action);
            return builder;
        }
    }
    /// <summary>
    /// Payload of the routed message, serialized with its property names as JSON fields.
    /// </summary>
    public class TDM_DFBatchProducerEnrichFileRoutedMessageBody
    {
        public CustomHeader CustomHeader {get; set;}
        public ProcessingArguments ProcessingArguments {get; set;}
        public TDM_DFBatchProducerEnrichFileRoutedMessageBody()
        {
        }
        
    }
    [Message(Name = TDM_DFBatchProducerEnrichFileRoutedMessage.Name)]
    public class TDM_DFBatchProducerEnrichFileRoutedMessage : RoutedMessage
    {
        public const string Name = "TDM_DFBatchProducerEnrichFileRoutedMessage";
        /// <summary>
        /// Routing parameter naming the batch producer; it is passed to the base constructor only
        /// for outgoing messages, not for wrapped received ones.
        /// </summary>
        private const string RoutingParam = "TDM_DFBatchProducer";
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_DFBatchProducerEnrichFileRoutedMessageBody _body;
        public TDM_DFBatchProducerEnrichFileRoutedMessage(GenericMessage message)
            : base(message)
        {

        }

        /// <summary>
        /// Both values are stored in the lazily created body through the properties, the same way
        /// as in the broadcast.
        /// </summary>
        public TDM_DFBatchProducerEnrichFileRoutedMessage(CustomHeader customHeader, ProcessingArguments processingArguments)
            : base(Name, JsonContentType, RoutingParam)
        {
            
            CustomHeader = customHeader;
            
            ProcessingArguments = processingArguments;
        }
        
        [JsonIgnore]
        public CustomHeader CustomHeader 
        {
            get {return MessageBody.CustomHeader;}
            set {MessageBody.CustomHeader = value;}
        }

        [JsonIgnore]
        public ProcessingArguments ProcessingArguments 
        {
            get {return MessageBody.ProcessingArguments;}
            set {MessageBody.ProcessingArguments = value;}
        }

        [JsonIgnore]
        private TDM_DFBatchProducerEnrichFileRoutedMessageBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var body = BodyString;
                    // With no body text the header and arguments start as null; otherwise they
                    // come from the JSON parsed with _converters.
                    _body = string.IsNullOrEmpty(body) ? new TDM_DFBatchProducerEnrichFileRoutedMessageBody() :JsonConvert.DeserializeObject<TDM_DFBatchProducerEnrichFileRoutedMessageBody>(body, _converters);
                }
                return _body;
            }
        }

        protected override byte[] GetMessageBodyAsBytes()
        { 
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        
        /// <summary>
        /// Rewrites the generic message's body bytes into LabVIEW JSON form; only BodyBytes is
        /// assigned.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_DFBatchProducerEnrichFileRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Turns LabVIEW-form body bytes back into the default JSON form so a typed message can
        /// later parse them.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var modifiedBody = JsonConvert.DeserializeObject<TDM_DFBatchProducerEnrichFileRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(modifiedBody, _converters));
        }
        
        /// <summary>
        /// Yields "CustomHeader=X | ProcessingArguments=Y | ", and a null value formats as an empty
        /// string between the separators.
        /// </summary>
        public string GetBodyLogString()
        {
            var builder = string.Empty;
            builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            builder += string.Format(CultureInfo.InvariantCulture, "ProcessingArguments={0} | ", ProcessingArguments);
            return builder;
        }
    }
}
