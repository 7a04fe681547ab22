namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    using System.Globalization;
    using System.Text;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest message.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest : RequestMessage
    {
        /// <summary>
        /// The name of the message
        /// </summary>
        public const string Name = "TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest";

        /// <summary>
        /// Requests are routed by this service name, the same for every request to this service.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";
        /// <summary>
        /// Shared by all instances and read once when the type is first used.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestBody _body;

        /// <summary>
        /// Constructor to pass <see cref="GenericMessage"/> that contains information that represents
        /// this class.
        /// </summary>
        /// <param name="message"><see cref="GenericMessage"/></param>
        public TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest(GenericMessage message)
                   : base(message)
        {
            // This constructor is used when the MessageBus creates the reply class, so nothing should be done
            // here but pass the constructor to the base class
        }

        /// <summary>
        /// Creates a new message of type: "TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest".
        /// Since this is a generated class, this constructor is provided for consistency with Responses and
        /// to simplify creating and sending messages to the MessageBus.
        /// </summary>
        /// <param name="customHeader"></param>
        /// <param name="environmentId"></param>
        /// <param name="instanceInfo"></param>
        /// <param name="errorGuid"></param>
        public TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest(
            CustomHeader customHeader, 
            GuidString environmentId, 
            DFInstanceInfo instanceInfo, 
            GuidString errorGuid) :
                base(Name, "application/json", RoutingParam) 
        {
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
            // Each setter goes through MessageBody, so the first assignment creates the empty
            // body.
            ErrorGuid = errorGuid;
        }

        /// <summary>Gets or sets the custom header</summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>Gets or sets the environment identifier</summary>
        [JsonIgnore]
        public GuidString EnvironmentId
        {
            get { return MessageBody.EnvironmentId; }
            set { MessageBody.EnvironmentId = value; }
        }

        /// <summary>Gets or sets the instance information</summary>
        [JsonIgnore]
        public DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }

        /// <summary>Gets or sets the error GUID</summary>
        [JsonIgnore]
        public GuidString ErrorGuid
        {
            get { return MessageBody.ErrorGuid; }
            set { MessageBody.ErrorGuid = value; }
        }
        /// <summary>Gets or sets the message body.</summary>
        /// <value>The message body.</value>
        [JsonIgnore]
        private TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestBody MessageBody 
        {
            get 
            { 
                // Parsed once and cached, so later changes to BodyString are not seen by this
                // instance.
                if (_body == null)
                {
                    // A received request parses its body; a new request starts with null fields
                    // until they are set.
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) 
                        ? new TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestBody() 
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestBody>(bodyString, _converters);
                }
                return _body;
            }
        }
        /// <summary>
        /// Converts the message body into the appropriate format given the encoding.
        /// The MessageBus will handle converting this to utf-8 and setting encoding to utf-8.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes() 
        { 
            // The wire names EnvironmentID and ErrorGUID come from the JsonProperty attributes on
            // the body class, not from these property names.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Converts the <see cref="GenericMessage" /> that contains encoded data as byte[] in BodyBytes into
        /// a format that may be easier for LabVIEW to parse. Primarily this consists of
        /// looking for <see cref="PresentWhenAttribute"/> and <see cref="IsNullAttribute"/> on each field for
        /// verification against a dependent field.
        /// <para>For example, say an int specified that it must be present when a specific enum is
        /// set to a specific value. We would set the int field to null since JSON does not have the ability
        /// to specify primitives as optional whereas LabVIEW string can be set to null.</para>
        /// <para>This method is public. We do not need to call it explicitly, however, since SendMessage handles it.</para>
        /// </summary>
        /// <param name="generic"></param>
        public static void ToLv(GenericMessage generic) 
        {
            // Normal converters for reading and the LabVIEW converter for writing; FromLv must
            // mirror this order.
            var bodyObject =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Converts the message body into the appropriate format given the encoding.
        /// If any value was previously set to <see cref="LabviewJsonConverter.NullValue"/> then it is
        /// converted back into whatever it originally was.
        /// This is needed since LabVIEW JSON does not support the ability to mark a primitive as optional
        /// and must instead set it to null.
        /// <para>This method is public. We do not need to call it explicitly, however, since ProcessResponse handles it.</para>
        /// </summary>
        public static void FromLv(GenericMessage generic) 
        {
            // Values LabVIEW sent as null are restored here before the body is written with the
            // normal converters.
            var bodyObject =
                    JsonConvert.DeserializeObject<TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, _converters));
        }

        /// <summary>Gets the content of the message body for logging purposes.</summary>
        /// <returns></returns>
        public string GetBodyLogString() 
        {
            string retVal = string.Empty;
            // Invariant culture keeps the log format the same on every machine.
            retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            retVal += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            retVal += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            retVal += string.Format(CultureInfo.InvariantCulture, "ErrorGuid={0} | ", ErrorGuid);

            return retVal;
        }
    } // End Class TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest
    /// <summary>
    /// Body of the TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequest message.
    /// </summary>
    public class TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestBody 
    {
        /// <summary>Gets or sets the custom header</summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>Gets or sets the environment identifier</summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }

        /// <summary>Gets or sets the instance information</summary>
        public DFInstanceInfo InstanceInfo { get; set; }

        /// <summary>Gets or sets the error GUID</summary>
        [JsonProperty("ErrorGUID")]
        public GuidString ErrorGuid { get; set; }
    } // End Class TDM_DFAdminServiceGetErrorTextWithErrorGUIDRequestBody
}
