using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using System.Globalization;
using System.Text;
using JsonConverter = Newtonsoft.Json.JsonConverter;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Message body for the message TDM_DFAdminServiceValidateAdaptorSettingsResponse
    /// </summary>
    public class TDM_DFAdminServiceValidateAdaptorSettingsResponseBody
    {
        #region Public configuration
        /// <summary>
        /// Gets or sets the header to help identify and sequence the processing megdata pipeline messages.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Indicates what settings are invalid.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.DFTestAdaptorSettings Result { get; set; }
        #endregion
    }

    /// <summary>
    /// Message for TDM_DFAdminServiceValidateAdaptorSettingsResponse
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceValidateAdaptorSettingsResponse : ResponseMessage
    {
        /// <summary>
        /// The same default converters are used so the response body round-trips with the bus and
        /// LabVIEW formats exactly as the request does.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Name of this message type.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceValidateAdaptorSettingsResponse";
        private TDM_DFAdminServiceValidateAdaptorSettingsResponseBody _body = null;

        /// <summary>
        /// Constructor for handling incoming message.
        /// </summary>
        /// <param name="message">Response message.</param>
        public TDM_DFAdminServiceValidateAdaptorSettingsResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// TDM_DFAdminServiceValidateAdaptorSettingsResponse constructor.
        /// </summary>
        /// <param name="routingSource">Source of the of a message, typically a request message.</param>
        /// <param name="customHeader">Header to help identify and sequence the processing megdata pipeline messages.</param>
        /// <param name="result">Indicates what settings are invalid.</param>
        public TDM_DFAdminServiceValidateAdaptorSettingsResponse(IRoutingSource routingSource, TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, TDM.Processing.MessageLibrary.MessageObjects.DFTestAdaptorSettings result)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id is copied from the request so the caller can match this reply to
            // its request; the reply goes to the request's ReplyTo address, not to a fixed routing
            // parameter.
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Result = result;
        }

        /// <summary>
        /// TDM_DFAdminServiceValidateAdaptorSettingsResponse constructor.
        /// </summary>
        /// <param name="routingSource">Source of the of a message, typically a request message.</param>
        /// <param name="error">An Error Specifying message contents that are not valid.</param>
        public TDM_DFAdminServiceValidateAdaptorSettingsResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The error constructor sets neither header nor result, so a receiver reading an error
            // reply gets a null CustomHeader and Result from its body.
            this.CorrelationId = routingSource.CorrelationId;
            this.Error = error;
        }

        #region Properties
        /// <summary>
        /// Gets or sets the header to help identify and sequence the processing megdata pipeline messages.
        /// </summary>
        [JsonIgnore]
        public TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }



            set { MessageBody.CustomHeader = value; }
        }
        
        /// <summary>
        /// Gets or sets the to Indicates what settings are invalid.
        /// </summary>
        [JsonIgnore]
        public TDM.Processing.MessageLibrary.MessageObjects.DFTestAdaptorSettings Result
        {
            get { return MessageBody.Result; }

            set { MessageBody.Result = value; }
        }
        #endregion

        /// <summary>
        /// The body is parsed lazily on first access and cached; a received message with an empty
        /// body yields a body whose header and result are null.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceValidateAdaptorSettingsResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string body = BodyString;
                    if (string.IsNullOrEmpty(body))
                    {
                        _body = new TDM_DFAdminServiceValidateAdaptorSettingsResponseBody();
                    }
                    else
                    {
                        // Deserialization errors surface on the first property access, not in the
                        // constructor.
                        _body = JsonConvert.DeserializeObject<TDM_DFAdminServiceValidateAdaptorSettingsResponseBody>(body, _converters);
                    }
                }

                return _body;
            }
        }

        /// <inheritdoc />
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Whatever is in the cached body at send time is serialized, including a body that was
            // never touched, which then serializes as empty fields.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Labview startup time message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void ToLv(GenericMessage generic)
        {
            // The body bytes are replaced in place with the LabVIEW format; applying ToLv twice
            // would feed LabVIEW JSON to the bus parser.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceValidateAdaptorSettingsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Labview Invocation message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void FromLv(GenericMessage generic)
        {
            // This expects LabVIEW-format bytes and converts them back to bus JSON in place.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceValidateAdaptorSettingsResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Generates a log friendly string of the body.
        /// </summary>
        /// <returns>Log string.</returns>
        public string GetBodyLogString()
        {
            // The Result is formatted with its own string conversion, so the log text depends on
            // that type's ToString; a null Result logs as "Result= | ".
            string log = string.Empty;
            
                        log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            
                        log += string.Format(CultureInfo.InvariantCulture, "Result={0} | ", this.Result);
            
            return log;
        }
    }
}
