namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// TDM_DFAdminServiceQueryFilesRequest message.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceQueryFilesRequest : RequestMessage
    {
        /// <summary>
        /// The name of the message
        /// </summary>
        public const string Name = "TDM_DFAdminServiceQueryFilesRequest";

        /// <summary>
        /// Requests are routed by this service name rather than by a reply address, so every
        /// request to the same service carries the same value.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";
        /// <summary>
        /// Shared by all instances; DefaultConverters is read once when the type is first used, so
        /// later changes to it are not seen here.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_DFAdminServiceQueryFilesRequestBody _body;

        /// <summary>
        /// Constructor to pass <see cref="GenericMessage"/> that contains information that represents
        /// this class.
        /// </summary>
        /// <param name="message"><see cref="GenericMessage"/></param>
        public TDM_DFAdminServiceQueryFilesRequest(GenericMessage message)
                   : base(message)
        {
            // This constructor is used when the MessageBus creates the reply class, so nothing should be done
            // here but pass the constructor to the base class
        }

        /// <summary>
        /// Creates a new message of type: "TDM_DFAdminServiceQueryFilesRequest".
        /// Since this is a generated class, this constructor is provided for consistency with Responses and
        /// to simplify creating and sending messages to the MessageBus.
        /// </summary>
        /// <param name="customHeader"></param>
        /// <param name="environmentId"></param>
        /// <param name="instanceInfo"></param>
        /// <param name="ids"></param>
        /// <param name="idType"></param>
        /// <param name="includeDataPlugins"></param>
        public TDM_DFAdminServiceQueryFilesRequest(
            CustomHeader customHeader, 
            GuidString environmentId, 
            DFInstanceInfo instanceInfo, 
            List<string> ids, 
            IdType idType, 
            bool includeDataPlugins) :
                base(Name, "application/json", RoutingParam) 
        {
            // Each setter goes through MessageBody, so the first assignment builds the empty body
            // before any field is stored.
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
            Ids = ids;
            IdType = idType;
            IncludeDataPlugins = includeDataPlugins;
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

        /// <summary>Gets or sets the ids</summary>
        [JsonIgnore]
        public List<string> Ids
        {
            get { return MessageBody.Ids; }
            set { MessageBody.Ids = value; }
        }

        /// <summary>Gets or sets the type of the identifier</summary>
        [JsonIgnore]
        public IdType IdType
        {
            get { return MessageBody.IdType; }
            set { MessageBody.IdType = value; }
        }

        /// <summary>Gets or sets a value indicating whether [include data plugins]</summary>
        [JsonIgnore]
        public bool IncludeDataPlugins
        {
            get { return MessageBody.IncludeDataPlugins; }
            set { MessageBody.IncludeDataPlugins = value; }
        }
        /// <summary>Gets or sets the message body.</summary>
        /// <value>The message body.</value>
        [JsonIgnore]
        private TDM_DFAdminServiceQueryFilesRequestBody MessageBody 
        {
            get 
            { 
                // The body is parsed only on first access and then cached, so later changes to
                // BodyString are not seen by this instance.
                if (_body == null)
                {
                    // An incoming message has no cached body yet, so it is parsed from BodyString;
                    // a new outgoing message has no body and starts from defaults.
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) 
                        ? new TDM_DFAdminServiceQueryFilesRequestBody() 
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceQueryFilesRequestBody>(bodyString, _converters);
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
            // Serializes the cached body, so values set through the properties are sent even if
            // BodyString was never updated.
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
            // Reads the body with the normal converters and writes it back with the LabVIEW
            // converter; FromLv does the reverse, so the two must use matching converter pairs.
            var bodyObject =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceQueryFilesRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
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
            // The LabVIEW converter is used for reading here so that values LabVIEW sent as null
            // are restored before the normal converters write the body again.
            var bodyObject =
                    JsonConvert.DeserializeObject<TDM_DFAdminServiceQueryFilesRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, _converters));
        }

        /// <summary>Gets the content of the message body for logging purposes.</summary>
        /// <returns></returns>
        public string GetBodyLogString() 
        {
            string retVal = string.Empty;
            // Invariant culture keeps numbers and booleans in the same format on every machine, so
            // logs stay comparable.
            retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            retVal += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            retVal += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            // A List is formatted through its ToString, so the log shows the type name and not the
            // ids.
            retVal += string.Format(CultureInfo.InvariantCulture, "Ids={0} | ", Ids);
            retVal += string.Format(CultureInfo.InvariantCulture, "IdType={0} | ", IdType);
            retVal += string.Format(CultureInfo.InvariantCulture, "IncludeDataPlugins={0} | ", IncludeDataPlugins);

            return retVal;
        }
    } // End Class TDM_DFAdminServiceQueryFilesRequest
}
