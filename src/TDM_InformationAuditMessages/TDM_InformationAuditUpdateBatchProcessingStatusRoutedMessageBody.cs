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
    /// BodyString of UpdateBatchProcessingStatus Routedmessage. Note BatchCorrelationGuid is GuidString, error container not embedded in message header/body
    /// </summary>
    public class TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody()
        {
        }

        /// <summary>
        /// Json Serialization: Custom Header Object
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Json Serialization: BatchCorrelationGuid Object
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString BatchCorrelationGuid { get; set; }

        /// <summary>
        /// Json Serialization: NewStatus Object
        /// </summary>
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus NewStatus { get; set; }

    }

    /// <summary>
    /// UpdateBatchProcessingStatus Routedmessage
    /// </summary>
    [Message(Name = TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage.Name)]
    public class TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage : RoutedMessage
    {
        /// <summary>
        /// The name of the message used for publishing over the message bus.
        /// </summary>
        public const string Name = "TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage";
 
        /// <summary>Routing param for use by bridges.</summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>Field to store local copy of message body, for processing in CSharp</summary>
        private TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody _body;
 
        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage" /> class, consuming TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage messages from the message bus.
        /// </summary>
        /// <param name="message">GenericMessage from message bus to consume as TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage, Message assumed to conform in name and content to TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage</param>
        public TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage" /> class, producing TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage messages to the message bus.
        /// </summary>
        /// <param name = "customHeader">Message parameter CustomHeader</param>
        /// <param name = "batchCorrelationGuid">Message parameter BatchCorrelationGuid</param>
        /// <param name = "newStatus">Message parameter NewStatus</param>
        public TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessage(NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString batchCorrelationGuid, NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus newStatus)
            : base(Name, "application/json", RoutingParam) 
        {
            // Each assignment goes through the property setter into MessageBody, so the first one
            // creates the cached body object; nothing is serialized until GetMessageBodyAsBytes
            // runs.
            CustomHeader = customHeader;
            
            BatchCorrelationGuid = batchCorrelationGuid;
            
            NewStatus = newStatus;
            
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
            // Setting a field changes only the cached body object; the bytes sent are rebuilt from
            // it when GetMessageBodyAsBytes runs.
            set { MessageBody.CustomHeader = value;}
        }

        /// <summary>
        /// Message field BatchCorrelationGuid
        /// </summary>
        /// <value>The BatchCorrelationGuid data member is set and retrieved from the serialized BodyBytes string data member and exposed here via a property</value>
        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.GuidString BatchCorrelationGuid
        {
            get { return MessageBody.BatchCorrelationGuid;}
            set { MessageBody.BatchCorrelationGuid = value;}
        }

        /// <summary>
        /// Message field NewStatus
        /// </summary>
        /// <value>The NewStatus data member is set and retrieved from the serialized BodyBytes string data member and exposed here via a property</value>
        [Newtonsoft.Json.JsonIgnore]
        public NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects.IAProcessingStatus NewStatus
        {
            get { return MessageBody.NewStatus;}
            set { MessageBody.NewStatus = value;}
        }

 
        /// <summary>
        /// Parse bodyBytes property for access, handle if null or empty
        /// </summary>
        /// <value>TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody The parsed instance of the MessageBody object.</value>
        [Newtonsoft.Json.JsonIgnore]
        private TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody MessageBody
        {
            // The body is parsed lazily and once per instance and kept in _body, so a malformed
            // body throws on the first field access, not in the constructor.
            get
            {
                if (_body == null)
                {
                    // ensure that a valid object model is loaded into _body whether or not the message actually contained any body contents
                    var body = BodyString;
                    // An empty or missing body gives a default object whose CustomHeader,
                    // BatchCorrelationGuid and NewStatus are null, so reads return null instead of
                    // throwing; invalid non-empty JSON still throws.
                    _body = string.IsNullOrEmpty(body)
                        ? new TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody()
                        : Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody>(body, _converters);
                }
                return _body;
            }
        }

 
        /// <summary>
        /// Implementation of abstract base for converting a string body to a byte array
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializing MessageBody means an unread received body is parsed and re-serialized
            // with _converters before it is sent.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the supplied message's byte array from csharp json format to labview json format so that Labview can use it
        /// The supplied message's body bytes are replaced with the converted bytes
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // The input must be C# JSON read with _converters, and the output is LabVIEW JSON;
            // applying this twice would give LabVIEW JSON to the C# reader.
            TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody messageBody = Newtonsoft.Json.JsonConvert.DeserializeObject<TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // BodyBytes are overwritten in place, so the C# form of the body is gone after this
            // call.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the supplied message's byte array from LabviewJsonConverter json format to Csharp json format so that CSharp can use it.
        /// The supplied message's body bytes are replaced with the converted bytes
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // The reverse of ToLv: the input must already be LabVIEW JSON, and the result is C#
            // JSON written with _converters.
            TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody messageBody = JsonConvert.DeserializeObject<TDM_InformationAuditUpdateBatchProcessingStatusRoutedMessageBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes =Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
        }

        /// <summary>
        /// Formats the message body's fields for logging.
        /// </summary>
        /// <returns>Formatted string of message body's fields.</returns>
        public string GetBodyLogString()
        {
             var bodyStr = string.Empty;
            // The invariant culture keeps log output the same on every machine; a null field
            // prints as an empty value after the equals sign.
            bodyStr += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            bodyStr += string.Format(CultureInfo.InvariantCulture, "BatchCorrelationGuid={0} | ", BatchCorrelationGuid);
            bodyStr += string.Format(CultureInfo.InvariantCulture, "NewStatus={0} | ", NewStatus);
            return bodyStr;
        }
 
        /// <summary>Converter to support the Enum and Version classes.</summary>
        private static readonly Newtonsoft.Json.JsonConverter[] _converters = MessageBase.DefaultConverters;
    }
}
