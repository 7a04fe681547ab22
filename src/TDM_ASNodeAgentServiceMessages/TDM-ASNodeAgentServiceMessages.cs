using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{

    /// <summary>
    /// Body object for the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest"/>.
    /// </summary>
    public class TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody
    {

        /// <summary>Message source to the node to start the manual task.</summary>
        public CustomHeader CustomHeader { get; set; }
        /// <summary>Id of manual task which start processing.</summary>
        public GuidString ManualTaskId { get; set; }
        /// <summary>Start arguments.</summary>
        public ArgumentCollection Parameters { get; set; }
        /// <summary>List of data item.</summary>
        public List<DataItem> DataItems { get; set; }
        /// <summary>Transfers the username.</summary>
        public string User { get; set; }
    }


    /// <summary>
    /// StartManualTaskWithASAModsRequest type used in the Message Bus. Use the optional constructor arguments to initialize the <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Source"/>,  <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.MessageVersion"/>, <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Conversation"/>, <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Id"/>, or <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Priority"/>.
    /// Additionally, use the <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/> override method when converting messages to JSON in order to use type-safe property accessors.
    /// </summary>
    [MessageAttribute(Name = "TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest")]
    public class TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest : NationalInstruments.Skyline.MessageBus.RequestMessage
    {

        /// <summary>
        /// This is captured once per closed class, when the type is initialized, and shared by
        /// every instance for parsing and writing the body.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>The name of this message class.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest";
        /// <summary>
        /// All three request types share this routing value, so the message name, not the route,
        /// tells them apart.
        /// </summary>
        private const string RoutingParam = "TDM_ASNodeAgentService";
        private TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody _body;

        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest"/> class.
        /// </summary>
        /// <param name="message">The <see cref="NationalInstruments.Skyline.MessageBus.GenericMessage"/> representation of the message to be instantiated as a concrete message type.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest(GenericMessage message) : base(message) { }

        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest"/> class.
        /// </summary>
        /// <param name="customHeader">Message source to the node to start the manual task.</param>
        /// <param name="manualTaskId">Id of manual task which start processing.</param>
        /// <param name="parameters">Start arguments.</param>
        /// <param name="dataItems">List of data item.</param>
        /// <param name="user">Transfers the username.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest(CustomHeader customHeader,
                                                                       GuidString manualTaskId,
                                                                       ArgumentCollection parameters,
                                                                       List<DataItem> dataItems,
                                                                       string user)
            : base(Name, "application/json", RoutingParam)
        {
            // The assignments go through the property setters. The first one triggers MessageBody,
            // which finds BodyString empty on a new message and creates an empty body. The order
            // of these lines does not matter.
            CustomHeader = customHeader;
            ManualTaskId = manualTaskId;
            Parameters = parameters;
            DataItems = dataItems;
            User = user;
        }
        /// <summary>Message source to the node to start the manual task.</summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            // This getter and setter both use the cached body. The wrapper holds no copy of its
            // own, so reading and writing stay consistent with what GetMessageBodyAsBytes
            // serializes.
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        /// <summary>Id of manual task which start processing.</summary>
        [JsonIgnore]
        public GuidString ManualTaskId
        {
            get { return MessageBody.ManualTaskId; }
            set { MessageBody.ManualTaskId = value; }
        }
        /// <summary>Start arguments.</summary>
        [JsonIgnore]
        public ArgumentCollection Parameters
        {
            get { return MessageBody.Parameters; }
            set { MessageBody.Parameters = value; }
        }
        /// <summary>List of data item.</summary>
        [JsonIgnore]
        public List<DataItem> DataItems
        {
            get { return MessageBody.DataItems; }
            set { MessageBody.DataItems = value; }
        }
        /// <summary>Transfers the username.</summary>
        [JsonIgnore]
        public string User
        {
            get { return MessageBody.User; }
            set { MessageBody.User = value; }
        }
        /// <summary>
        /// Retrieves the TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequest message body.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody MessageBody
        {
            get
            {
                // The body is parsed once, on first access, and then cached in _body. Every
                // property getter and setter goes through here, so after the first access, changes
                // to BodyString are not seen by this instance.
                if (_body == null)
                {
                    string serializedMessageBody = BodyString;
                    // An empty or null body gives a fresh body object with all properties null.
                    // This is how the field-by-field constructor starts from nothing. For a
                    // message built from a GenericMessage, setting one property first parses the
                    // existing body, so the other fields are kept.
                    _body = string.IsNullOrEmpty(serializedMessageBody)
                                ? new TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody() 
                                : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody>(serializedMessageBody, _converters);
                }
                return _body;
            }
        }

        /// <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body is serialized with the same converters used to read it, so a value
            // read and then re-sent keeps its enum form. Properties left null are written as JSON
            // nulls.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        /// <summary>
        /// Reformats the message converting all the underlying enums from their native C# values to their LabVIEW friendly values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void ToLv(GenericMessage generic)
        {
            // The body is parsed with the C# converters first, so C# enum values are read
            // correctly before they are rewritten in LabVIEW form. Swapping the converter sets
            // here or on the next line would misread the enums.
            TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            // This overwrites BodyBytes on the caller's message, so it changes that message in
            // place. An instance already built from this GenericMessage keeps its cached body and
            // will not see the new bytes.
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reformats the message converting all the underlying enums from their LabVIEW values to their C# values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse of ToLv. The LabVIEW converter reads the incoming text, and the
            // C# converters on the next line write it back out. If BodyBytes is null,
            // Encoding.GetString throws. An empty body deserializes to null and is then written
            // back as the JSON literal null.
            TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithASAMODSRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        ///<summary>
        /// Prints out the contents of the message body as a string. Useful for debugging and logging.
        /// </summary>
        public string GetBodyLogString()
        {
            // Values are formatted with the invariant culture, so the log text does not depend on
            // the machine locale. A null property prints as nothing after the equals sign.
            // DataItems prints the list's ToString result rather than its elements.
            string logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString += string.Format(CultureInfo.InvariantCulture, "ManualTaskId={0} | ", ManualTaskId);
            logString += string.Format(CultureInfo.InvariantCulture, "Parameters={0} | ", Parameters);
            logString += string.Format(CultureInfo.InvariantCulture, "DataItems={0} | ", DataItems);
            logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return logString;
        }
    }

    /// <summary>
    /// Body object for the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse"/>.
    /// </summary>
    public class TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody
    {

        /// <summary>Task execution id, treat it like a randomly generated guid</summary>
        public string TaskExecutionId { get; set; }
    }


    /// <summary>
    /// StartManualTaskWithASAModsResponse type used in the Message Bus. Initialize this message with an optional <see cref="NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource"/> and an <see cref="NationalInstruments.Skyline.MessageBus.Error"/> to create a message specific to handling errors.
    /// Additionally, use the <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/> override method when converting messages to JSON in order to use type-safe property accessors.
    /// </summary>
    [MessageAttribute(Name = "TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse")]
    public class TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse : NationalInstruments.Skyline.MessageBus.ResponseMessage
    {

        /// <summary>
        /// This is shared by all instances and fixed when the type is initialized.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>The name of this message class.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse";
        /// <summary>
        /// Null until first access through MessageBody, then reused for every read and write.
        /// </summary>
        private TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody _body;
        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse"/> class.
        /// </summary>
        /// <param name="message">The <see cref="NationalInstruments.Skyline.MessageBus.GenericMessage"/> representation of the message to be instantiated as a concrete message type.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse(GenericMessage message) : base(message) { }

        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse"/> class.
        /// </summary>
        /// <param name="routingSource">A message source which is used to populate the correlation ID and message routing.</param>
        /// <param name="taskExecutionId">Task execution id, treat it like a randomly generated guid</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse(IRoutingSource routingSource,
                                                                        string taskExecutionId)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id is copied from the request, so the reply can be matched to it.
            // Reply routing comes from routingSource.ReplyTo in the base call. A null
            // routingSource throws before this body runs.
            CorrelationId = routingSource.CorrelationId;
            TaskExecutionId = taskExecutionId;
        }
        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse"/> class.
        /// </summary>
        /// <param name="routingSource">A message source which is used to populate the correlation ID and message routing.</param>
        /// <param name="error">A message bus <see cref="NationalInstruments.Skyline.MessageBus.Error"/> which indicates to the recipient that something went wrong when processing the request message.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse(IRoutingSource routingSource,
                                                                        Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error form never touches the body. TaskExecutionId stays null, and the body
            // serializes with that field null.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        /// <summary>Task execution id, treat it like a randomly generated guid</summary>
        [JsonIgnore]
        public string TaskExecutionId
        {
            get { return MessageBody.TaskExecutionId; }
            set { MessageBody.TaskExecutionId = value; }
        }
        /// <summary>
        /// Retrieves the TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponse message body.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody MessageBody
        {
            get
            {
                // Same lazy, single parse as in the request. An empty body yields a response with
                // a null TaskExecutionId.
                if (_body == null)
                {
                    string serializedMessageBody = BodyString;
                    _body = string.IsNullOrEmpty(serializedMessageBody)
                                ? new TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody() 
                                : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody>(serializedMessageBody, _converters);
                }
                return _body;
            }
        }

        /// <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        /// <summary>
        /// Reformats the message converting all the underlying enums from their native C# values to their LabVIEW friendly values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void ToLv(GenericMessage generic)
        {
            // This parses with the C# converters and writes with the LabVIEW converter. It changes
            // the caller's GenericMessage in place.
            TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reformats the message converting all the underlying enums from their LabVIEW values to their C# values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This parses LabVIEW-form JSON and writes it back with the C# converters. If
            // BodyBytes is null, decoding throws.
            TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithASAMODSResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        ///<summary>
        /// Prints out the contents of the message body as a string. Useful for debugging and logging.
        /// </summary>
        public string GetBodyLogString()
        {
            string logString = string.Empty;
            // A null TaskExecutionId logs as "TaskExecutionId= | ".
            logString += string.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", TaskExecutionId);
            return logString;
        }
    }

    /// <summary>
    /// Body object for the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest"/>.
    /// </summary>
    public class TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody
    {

        /// <summary>Message source to the node to start the manual task.</summary>
        public CustomHeader CustomHeader { get; set; }
        /// <summary>Id of manual task which start processing.</summary>
        public GuidString ManualTaskId { get; set; }
        /// <summary>Start arguments.</summary>
        public ArgumentCollection Parameters { get; set; }
        /// <summary>List of data item.</summary>
        public List<DataItem> DataItems { get; set; }
        /// <summary>Transfers the username.</summary>
        public string User { get; set; }
    }


    /// <summary>
    /// StartManualTaskWithCustomInputRequest type used in the Message Bus. Use the optional constructor arguments to initialize the <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Source"/>,  <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.MessageVersion"/>, <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Conversation"/>, <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Id"/>, or <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Priority"/>.
    /// Additionally, use the <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/> override method when converting messages to JSON in order to use type-safe property accessors.
    /// </summary>
    [MessageAttribute(Name = "TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest")]
    public class TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest : NationalInstruments.Skyline.MessageBus.RequestMessage
    {

        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>The name of this message class.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest";
        /// <summary>
        /// This is the same routing value as the other two request types.
        /// </summary>
        private const string RoutingParam = "TDM_ASNodeAgentService";
        private TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody _body;

        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest"/> class.
        /// </summary>
        /// <param name="message">The <see cref="NationalInstruments.Skyline.MessageBus.GenericMessage"/> representation of the message to be instantiated as a concrete message type.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest(GenericMessage message) : base(message) { }

        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest"/> class.
        /// </summary>
        /// <param name="customHeader">Message source to the node to start the manual task.</param>
        /// <param name="manualTaskId">Id of manual task which start processing.</param>
        /// <param name="parameters">Start arguments.</param>
        /// <param name="dataItems">List of data item.</param>
        /// <param name="user">Transfers the username.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest(CustomHeader customHeader,
                                                                           GuidString manualTaskId,
                                                                           ArgumentCollection parameters,
                                                                           List<DataItem> dataItems,
                                                                           string user)
            : base(Name, "application/json", RoutingParam)
        {
            // The setters build the empty body on the first assignment and then fill it, so every
            // field ends up in the cached body that gets serialized.
            CustomHeader = customHeader;
            ManualTaskId = manualTaskId;
            Parameters = parameters;
            DataItems = dataItems;
            User = user;
        }
        /// <summary>Message source to the node to start the manual task.</summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        /// <summary>Id of manual task which start processing.</summary>
        [JsonIgnore]
        public GuidString ManualTaskId
        {
            get { return MessageBody.ManualTaskId; }
            set { MessageBody.ManualTaskId = value; }
        }
        /// <summary>Start arguments.</summary>
        [JsonIgnore]
        public ArgumentCollection Parameters
        {
            get { return MessageBody.Parameters; }
            set { MessageBody.Parameters = value; }
        }
        /// <summary>List of data item.</summary>
        [JsonIgnore]
        public List<DataItem> DataItems
        {
            get { return MessageBody.DataItems; }
            set { MessageBody.DataItems = value; }
        }
        /// <summary>Transfers the username.</summary>
        [JsonIgnore]
        public string User
        {
            get { return MessageBody.User; }
            set { MessageBody.User = value; }
        }
        /// <summary>
        /// Retrieves the TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequest message body.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody MessageBody
        {
            get
            {
                // The body is parsed once, on first access, and cached. Later changes to
                // BodyString are not picked up. An empty body gives an empty body object.
                if (_body == null)
                {
                    string serializedMessageBody = BodyString;
                    _body = string.IsNullOrEmpty(serializedMessageBody)
                                ? new TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody() 
                                : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody>(serializedMessageBody, _converters);
                }
                return _body;
            }
        }

        /// <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        /// <summary>
        /// Reformats the message converting all the underlying enums from their native C# values to their LabVIEW friendly values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void ToLv(GenericMessage generic)
        {
            // The C# form is read first and then written with the LabVIEW converter. The message
            // is updated in place.
            TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reformats the message converting all the underlying enums from their LabVIEW values to their C# values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reads the LabVIEW form and writes the C# form. An empty body becomes the JSON
            // literal null.
            TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithCustomInputRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        ///<summary>
        /// Prints out the contents of the message body as a string. Useful for debugging and logging.
        /// </summary>
        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString += string.Format(CultureInfo.InvariantCulture, "ManualTaskId={0} | ", ManualTaskId);
            logString += string.Format(CultureInfo.InvariantCulture, "Parameters={0} | ", Parameters);
            logString += string.Format(CultureInfo.InvariantCulture, "DataItems={0} | ", DataItems);
            logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return logString;
        }
    }

    /// <summary>
    /// Body object for the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse"/>.
    /// </summary>
    public class TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody
    {

        /// <summary>Task execution id, treat it like a randomly generated guid</summary>
        public string TaskExecutionId { get; set; }
    }


    /// <summary>
    /// StartManualTaskWithCustomInputResponse type used in the Message Bus. Initialize this message with an optional <see cref="NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource"/> and an <see cref="NationalInstruments.Skyline.MessageBus.Error"/> to create a message specific to handling errors.
    /// Additionally, use the <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/> override method when converting messages to JSON in order to use type-safe property accessors.
    /// </summary>
    [MessageAttribute(Name = "TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse")]
    public class TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse : NationalInstruments.Skyline.MessageBus.ResponseMessage
    {

        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>The name of this message class.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse";
        private TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody _body;
        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse"/> class.
        /// </summary>
        /// <param name="message">The <see cref="NationalInstruments.Skyline.MessageBus.GenericMessage"/> representation of the message to be instantiated as a concrete message type.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse(GenericMessage message) : base(message) { }

        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse"/> class.
        /// </summary>
        /// <param name="routingSource">A message source which is used to populate the correlation ID and message routing.</param>
        /// <param name="taskExecutionId">Task execution id, treat it like a randomly generated guid</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse(IRoutingSource routingSource,
                                                                            string taskExecutionId)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The request's correlation id is carried over, so the reply pairs with its request.
            CorrelationId = routingSource.CorrelationId;
            TaskExecutionId = taskExecutionId;
        }
        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse"/> class.
        /// </summary>
        /// <param name="routingSource">A message source which is used to populate the correlation ID and message routing.</param>
        /// <param name="error">A message bus <see cref="NationalInstruments.Skyline.MessageBus.Error"/> which indicates to the recipient that something went wrong when processing the request message.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse(IRoutingSource routingSource,
                                                                            Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error response leaves the body empty, so TaskExecutionId reads as null.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        /// <summary>Task execution id, treat it like a randomly generated guid</summary>
        [JsonIgnore]
        public string TaskExecutionId
        {
            get { return MessageBody.TaskExecutionId; }
            set { MessageBody.TaskExecutionId = value; }
        }
        /// <summary>
        /// Retrieves the TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponse message body.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody MessageBody
        {
            get
            {
                // The body is parsed once and cached. An empty body gives a body with a null
                // TaskExecutionId.
                if (_body == null)
                {
                    string serializedMessageBody = BodyString;
                    _body = string.IsNullOrEmpty(serializedMessageBody)
                                ? new TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody() 
                                : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody>(serializedMessageBody, _converters);
                }
                return _body;
            }
        }

        /// <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        /// <summary>
        /// Reformats the message converting all the underlying enums from their native C# values to their LabVIEW friendly values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void ToLv(GenericMessage generic)
        {
            // The C# enum form is parsed before the LabVIEW form is written. This changes the
            // message in place.
            TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reformats the message converting all the underlying enums from their LabVIEW values to their C# values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This is the reverse direction. The LabVIEW form is parsed and the C# form is written
            // back.
            TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithCustomInputResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        ///<summary>
        /// Prints out the contents of the message body as a string. Useful for debugging and logging.
        /// </summary>
        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", TaskExecutionId);
            return logString;
        }
    }

    /// <summary>
    /// Body object for the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest"/>.
    /// </summary>
    public class TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody
    {

        /// <summary>Message source to the node to start the manual task.</summary>
        public CustomHeader CustomHeader { get; set; }
        /// <summary>Id of manual task which start processing.</summary>
        public GuidString ManualTaskId { get; set; }
        /// <summary>Start arguments.</summary>
        public ArgumentCollection Parameters { get; set; }
        /// <summary>Data source id.</summary>
        public string DataSourceId { get; set; }
        /// <summary>Username.</summary>
        public string User { get; set; }
    }


    /// <summary>
    /// StartManualTaskWithDataSourceRequest type used in the Message Bus. Use the optional constructor arguments to initialize the <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Source"/>,  <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.MessageVersion"/>, <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Conversation"/>, <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Id"/>, or <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.Priority"/>.
    /// Additionally, use the <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/> override method when converting messages to JSON in order to use type-safe property accessors.
    /// </summary>
    [MessageAttribute(Name = "TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest")]
    public class TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest : NationalInstruments.Skyline.MessageBus.RequestMessage
    {

        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>The name of this message class.</summary>
        public const string Name = "TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest";
        private const string RoutingParam = "TDM_ASNodeAgentService";
        private TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody _body;

        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest"/> class.
        /// </summary>
        /// <param name="message">The <see cref="NationalInstruments.Skyline.MessageBus.GenericMessage"/> representation of the message to be instantiated as a concrete message type.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest(GenericMessage message) : base(message) { }

        /// <summary>
        /// Initializes new instances of the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest"/> class.
        /// </summary>
        /// <param name="customHeader">Message source to the node to start the manual task.</param>
        /// <param name="manualTaskId">Id of manual task which start processing.</param>
        /// <param name="parameters">Start arguments.</param>
        /// <param name="dataSourceId">Data source id.</param>
        /// <param name="user">Username.</param>
        public TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest(CustomHeader customHeader,
                                                                          GuidString manualTaskId,
                                                                          ArgumentCollection parameters,
                                                                          string dataSourceId,
                                                                          string user)
            : base(Name, "application/json", RoutingParam)
        {
            // The first setter creates the body from the empty BodyString. The rest write into
            // that same cached object.
            CustomHeader = customHeader;
            ManualTaskId = manualTaskId;
            Parameters = parameters;
            // This request type carries a data source id instead of a list of data items. Both are
            // in the JSON body under their property names.
            DataSourceId = dataSourceId;
            User = user;
        }
        /// <summary>Message source to the node to start the manual task.</summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        /// <summary>Id of manual task which start processing.</summary>
        [JsonIgnore]
        public GuidString ManualTaskId
        {
            get { return MessageBody.ManualTaskId; }
            set { MessageBody.ManualTaskId = value; }
        }
        /// <summary>Start arguments.</summary>
        [JsonIgnore]
        public ArgumentCollection Parameters
        {
            get { return MessageBody.Parameters; }
            set { MessageBody.Parameters = value; }
        }
        /// <summary>Data source id.</summary>
        [JsonIgnore]
        public string DataSourceId
        {
            get { return MessageBody.DataSourceId; }
            set { MessageBody.DataSourceId = value; }
        }
        /// <summary>Username.</summary>
        [JsonIgnore]
        public string User
        {
            get { return MessageBody.User; }
            set { MessageBody.User = value; }
        }
        /// <summary>
        /// Retrieves the TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequest message body.
        /// </summary>
        [JsonIgnore]
        private TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody MessageBody
        {
            get
            {
                // The body is parsed once and cached in _body. An empty body gives a fresh object,
                // so the constructor's setters fill a new body.
                if (_body == null)
                {
                    string serializedMessageBody = BodyString;
                    _body = string.IsNullOrEmpty(serializedMessageBody)
                                ? new TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody() 
                                : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody>(serializedMessageBody, _converters);
                }
                return _body;
            }
        }

        /// <see cref="NationalInstruments.Skyline.MessageBus.MessageBase.GetMessageBodyAsBytes"/>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        /// <summary>
        /// Reformats the message converting all the underlying enums from their native C# values to their LabVIEW friendly values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void ToLv(GenericMessage generic)
        {
            // The C# form is read first, then the LabVIEW form is written over the caller's
            // BodyBytes.
            TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reformats the message converting all the underlying enums from their LabVIEW values to their C# values. Operates on the message in place.
        /// </summary>
        /// <param name="generic">The message to reformat. This occurs in place.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This reads the LabVIEW form and writes the C# form. A null BodyBytes throws during
            // decoding.
            TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceStartManualTaskWithDataSourceRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        ///<summary>
        /// Prints out the contents of the message body as a string. Useful for debugging and logging.
        /// </summary>
        public string GetBodyLogString()
        {
            string logString = string.Empty;
            logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString += string.Format(CultureInfo.InvariantCulture, "ManualTaskId={0} | ", ManualTaskId);
            logString += string.Format(CultureInfo.InvariantCulture, "Parameters={0} | ", Parameters);
            // DataSourceId is a plain string, so it is logged as is. A null value prints as empty.
            logString += string.Format(CultureInfo.InvariantCulture, "DataSourceId={0} | ", DataSourceId);
            logString += string.Format(CultureInfo.InvariantCulture, "User={0} | ", User);
            return logString;
        }
    }

    /// <summary>
    /// Body object for the <see cref="TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponse"/>.
    /// </summary>
    public class TDM_ASNodeAgentServiceStartManualTaskWithDataSourceResponseBody
    {

        /// <summary>Task execution id, treat it like a randomly generated guid</summary>
        public string TaskExecutionId { get; set; }
    }
}
