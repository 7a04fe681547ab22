namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    using System.Globalization;
    using System.Text;
    using Newtonsoft.Json;
    using NationalInstruments.Skyline.MessageBus;
    using NationalInstruments.Skyline.MessageBus.JsonConverters;
    using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

    /// <summary>
    /// TDM_DFAdminServiceGetDataPluginsOfFileResponse message.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetDataPluginsOfFileResponse : ResponseMessage
    {
        /// <summary>
        /// The name of the message
        /// </summary>
        public const string Name = "TDM_DFAdminServiceGetDataPluginsOfFileResponse";

        /// <summary>
        /// Shared by all instances and read once when the type is first used.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_DFAdminServiceGetDataPluginsOfFileResponseBody _body;

        /// <summary>
        /// Constructor to pass <see cref="GenericMessage"/> that contains information that represents
        /// this class.
        /// </summary>
        /// <param name="message"><see cref="GenericMessage"/></param>
        public TDM_DFAdminServiceGetDataPluginsOfFileResponse(GenericMessage message)
                   : base(message)
        {
            // This constructor is used when the MessageBus creates the reply class, so nothing should be done
            // here but pass the constructor to the base class
        }

        /// <summary>
        /// Creates a new message of type: "TDM_DFAdminServiceGetDataPluginsOfFileResponse".
        /// If the request message is specified then CorrelationId and ReplyTo are copied
        /// from the request message.
        /// Since this is a generated class, this constructor is provided for consistency with Responses and
        /// to simplify creating and sending messages to the MessageBus.
        /// </summary>
        /// <param name="routingSource"></param>
        /// <param name="customHeader"></param>
        /// <param name="dataPluginsSerialized"></param>
        public TDM_DFAdminServiceGetDataPluginsOfFileResponse(
            Skyline.MessageBus.Interfaces.IRoutingSource routingSource, 
            CustomHeader customHeader, 
            string dataPluginsSerialized) :
                base(Name, "application/json", routingSource.ReplyTo) 
        {
            // The correlation id ties this reply to its request; without it the caller cannot
            // match the response.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            DataPluginsSerialized = dataPluginsSerialized;
        }

    /// <summary>
    /// Creates a response message for exceptions scenarios.
    /// <para>This MessageBus version uses the class: <see cref="ErrorResponseBody"/> to 
    /// allow plugins to pass error information to the calling process.</para>
    /// <para>Since most messages have an error output parameter field, it is suggested that the
    /// plugin write to both the error field and this error field if possible. This way the caller
    /// can properly process the error without ever having to know if it is inside or outside of the MessageBus.</para>
    /// </summary>
    /// <param name="routingSource"></param>
    /// <param name="error"><see cref="Error"/><see cref="ResponseMessage.Error"/></param>
        public TDM_DFAdminServiceGetDataPluginsOfFileResponse(
            Skyline.MessageBus.Interfaces.IRoutingSource routingSource,
            Error error) :
                base(Name, "application/json", routingSource.ReplyTo) 
        {
            // Error replies leave the body empty unless a property is set later.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }


        /// <summary>Gets or sets the custom header</summary>
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }

        /// <summary>Gets or sets the data plugins serialized</summary>
        [JsonIgnore]
        public string DataPluginsSerialized
        {
            get { return MessageBody.DataPluginsSerialized; }
            set { MessageBody.DataPluginsSerialized = value; }
        }
        /// <summary>Gets or sets the message body.</summary>
        /// <value>The message body.</value>
        [JsonIgnore]
        private TDM_DFAdminServiceGetDataPluginsOfFileResponseBody MessageBody 
        {
            get 
            { 
                // Parsed once and cached, so later changes to BodyString are not seen by this
                // instance.
                if (_body == null)
                {
                    // A reply built from a received message parses its body; a constructed one
                    // starts from an empty body.
                    string bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString) 
                        ? new TDM_DFAdminServiceGetDataPluginsOfFileResponseBody() 
                        : JsonConvert.DeserializeObject<TDM_DFAdminServiceGetDataPluginsOfFileResponseBody>(bodyString, _converters);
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
            // Serializes the cached body, so property changes made after construction are
            // included.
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
                JsonConvert.DeserializeObject<TDM_DFAdminServiceGetDataPluginsOfFileResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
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
                    JsonConvert.DeserializeObject<TDM_DFAdminServiceGetDataPluginsOfFileResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bodyObject, _converters));
        }

        /// <summary>Gets the content of the message body for logging purposes.</summary>
        /// <returns></returns>
        public string GetBodyLogString() 
        {
            string retVal = string.Empty;
            retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // DataPluginsSerialized is itself serialized text and is logged in full.
            retVal += string.Format(CultureInfo.InvariantCulture, "DataPluginsSerialized={0} | ", DataPluginsSerialized);

            return retVal;
        }
    } // End Class TDM_DFAdminServiceGetDataPluginsOfFileResponse
    /// <summary>
    /// Body of the TDM_DFAdminServiceGetDataPluginsOfFileResponse message.
    /// </summary>
    public class TDM_DFAdminServiceGetDataPluginsOfFileResponseBody 
    {
        /// <summary>Gets or sets the custom header</summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>Gets or sets the data plugins serialized</summary>
        public string DataPluginsSerialized { get; set; }
    } // End Class TDM_DFAdminServiceGetDataPluginsOfFileResponseBody
}
