using System.Globalization;
using System;
using System.Text;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// BodyString of CreateBatch Routedmessage. Error container not embedded in message header/body
    /// </summary>
    public class TDM_InformationAuditCreateBatchRoutedMessageBody
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TDM_InformationAuditCreateBatchRoutedMessageBody()
        {
        }

        /// <summary>
        /// Json Serialization: Custom Header Object
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Json Serialization: Batch Object
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IABatch Batch { get; set; }

    }

    /// <summary>
    /// CreateBatch Routedmessage
    /// </summary>
    [Message(Name = TDM_InformationAuditCreateBatchRoutedMessage.Name)]
    public class TDM_InformationAuditCreateBatchRoutedMessage : RoutedMessage
    {
        /// <summary>
        /// The name of the message used for publishing over the message bus.
        /// </summary>
        public const string Name = "TDM_InformationAuditCreateBatchRoutedMessage";
 
        /// <summary>Routing param for use by bridges.</summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>Field to store local copy of message body, for processing in CSharp</summary>
        private TDM_InformationAuditCreateBatchRoutedMessageBody _body;
 
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_InformationAuditCreateBatchRoutedMessage" /> class, consuming TDM_InformationAuditCreateBatchRoutedMessage messages from the message bus.
        /// </summary>
        /// <param name="message">GenericMessage from message bus to consume as TDM_InformationAuditCreateBatchRoutedMessage, Message assumed to conform in name and content to TDM_InformationAuditCreateBatchRoutedMessage</param>
        public TDM_InformationAuditCreateBatchRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_InformationAuditCreateBatchRoutedMessage" /> class, producing TDM_InformationAuditCreateBatchRoutedMessage messages to the message bus.
        /// </summary>
        /// <param name = "customHeader">Message parameter CustomHeader</param>
        /// <param name = "batch">Message parameter Batch</param>
        public TDM_InformationAuditCreateBatchRoutedMessage(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IABatch batch)
            : base(Name, "application/json", RoutingParam) 
        {
            // Each assignment goes through the property setter into MessageBody, so the first one
            // creates the cached body object, and nothing is serialized until
            // GetMessageBodyAsBytes runs.
            CustomHeader = customHeader;
            
            Batch = batch;
            
        }
        /// <summary>
        /// Message field CustomHeader
        /// </summary>
        /// <value>The CustomHeader data member is set and retrieved from the serialized BodyBytes string data member and exposed here via a property</value>
        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            // Reading a field forces MessageBody to parse BodyString the first time; later reads
            // use the cached _body and never see later changes to the raw body bytes.
            get { return MessageBody.CustomHeader;}
            // Setting a field changes only the cached body object; the bytes on the wire are
            // rebuilt from that object when GetMessageBodyAsBytes runs.
            set { MessageBody.CustomHeader = value;}
        }

        /// <summary>
        /// Message field Batch
        /// </summary>
        /// <value>The Batch data member is set and retrieved from the serialized BodyBytes string data member and exposed here via a property</value>
        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IABatch Batch
        {
            get { return MessageBody.Batch;}
            set { MessageBody.Batch = value;}
        }

 
        /// <summary>
        /// Parse bodyBytes property for access, handle if null or empty
        /// </summary>
        /// <value>TDM_InformationAuditCreateBatchRoutedMessageBody The parsed instance of the MessageBody object.</value>
        [Newtonsoft.Json.JsonIgnore]
        private TDM_InformationAuditCreateBatchRoutedMessageBody MessageBody
        {
            // The body is parsed lazily and once per instance; the result is kept in _body, so a
            // malformed body throws on the first field access, not in the constructor.
            get
            {
                if (_body == null)
                {
                    // ensure that a valid object model is loaded into _body whether or not the message actually contained any body contents
                    var body = BodyString;
                    // An empty or missing body gives a default body object with null fields, so
                    // reads return null instead of throwing; a non-empty body that is not valid
                    // JSON still throws from the deserializer.
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_InformationAuditCreateBatchRoutedMessageBody()
                        : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditCreateBatchRoutedMessageBody>(body, _converters);
                }
                return _body;
            }
        }

 
        /// <summary>
        /// Implementation of abstract base for converting a string body to a byte array
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializing MessageBody rather than BodyString means a body that was never read is
            // parsed and then re-serialized with _converters before it is sent.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the supplied message's byte array from csharp json format to labview json format so that Labview can use it
        /// The supplied message's body bytes are replaced with the converted bytes
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // The body must be in the C# JSON form, read with _converters, and is written back in
            // the LabVIEW form; running this twice on the same message would feed LabVIEW JSON to
            // the C# reader.
            TDM_InformationAuditCreateBatchRoutedMessageBody messageBody = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditCreateBatchRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // The message's BodyBytes are replaced in place, so callers must not expect the
            // original C# JSON afterwards.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the supplied message's byte array from LabviewJsonConverter json format to Csharp json format so that CSharp can use it.
        /// The supplied message's body bytes are replaced with the converted bytes
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // The reverse of ToLv: the body is read as LabVIEW JSON and rewritten as C# JSON, so
            // the input must already be in the LabVIEW form.
            TDM_InformationAuditCreateBatchRoutedMessageBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditCreateBatchRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Formats the message body's fields for logging.
        /// </summary>
        /// <returns>Formatted string of message body's fields.</returns>
        public string GetBodyLogString()
        {
             var bodyStr = string.Empty;
            // Fields are formatted with the invariant culture and the object's own ToString, so a
            // null field prints as an empty value after the equals sign.
            bodyStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            bodyStr += string.Format(CultureInfo.InvariantCulture, "Batch={0} | ", Batch);
            return bodyStr;
        }
 
        /// <summary>Converter to support the Enum and Version classes.</summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
