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
    /// Message body for the message TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse
    /// </summary>
    public class TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponseBody
    {
        #region Public configuration
        /// <summary>
        /// Gets or sets the header to help identify and sequence the processing megdata pipeline messages.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Indicates if the actual custom property statistics processing 
        /// <br>(a) Running (TRUE) or</br>
        /// <br>(b) Not Running (FALSE).</br>
        /// </summary>
        public bool Active { get; set; }
        #endregion
    }

    /// <summary>
    /// Message for TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse : ResponseMessage
    {
        /// <summary>
        /// Shared converters keep this reply's JSON consistent between the bus, the LabVIEW
        /// conversion and lazy parsing.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Name of this message type.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse";
        private TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponseBody _body = null;

        /// <summary>
        /// Constructor for handling incoming message.
        /// </summary>
        /// <param name="message">Response message.</param>
        public TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse constructor.
        /// </summary>
        /// <param name="routingSource">Source of the of a message, typically a request message.</param>
        /// <param name="customHeader">Header to help identify and sequence the processing megdata pipeline messages.</param>
        /// <param name="active">Indicates if the actual custom property statistics processing 
        /// <br>(a) Running (TRUE) or</br>
        /// <br>(b) Not Running (FALSE).</br></param>
        public TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse(IRoutingSource routingSource, TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, bool active)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The correlation id is copied so the requester can pair the state reply with its
            // request; the reply goes to the request's ReplyTo.
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Active = active;
        }

        /// <summary>
        /// TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse constructor.
        /// </summary>
        /// <param name="routingSource">Source of the of a message, typically a request message.</param>
        /// <param name="error">An Error Specifying message contents that are not valid.</param>
        public TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // An error reply never sets Active, so reading it gives false, the same as "not
            // running"; check Error before trusting Active.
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
        /// Gets or sets the to Indicates if the actual custom property statistics processing 
        /// <br>(a) Running (TRUE) or</br>
        /// <br>(b) Not Running (FALSE).</br>
        /// </summary>
        [JsonIgnore]
        public bool Active
        {
            // Active reads false both when processing is not running and when the body was empty
            // or had no Active field.
            get { return MessageBody.Active; }

            set { MessageBody.Active = value; }
        }
        #endregion

        [JsonIgnore]
        private TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponseBody MessageBody
        {
            get
            {
                // The body is parsed once and cached, so later property reads and writes share one
                // instance.
                if (_body == null)
                {
                    string body = BodyString;
                    // An empty or null body string gives a body with a null header and Active
                    // false.
                    if (string.IsNullOrEmpty(body))
                    {
                        _body = new TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponseBody();
                    }
                    else
                    {
                        // Invalid JSON throws on first access, not in the constructor.
                        _body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponseBody>(body, _converters);
                    }
                }

                return _body;
            }
        }

        /// <inheritdoc />
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body is serialized as it stands at send time.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Labview startup time message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void ToLv(GenericMessage generic)
        {
            // ToLv rewrites the body bytes from bus format into LabVIEW format in place and
            // assumes they are still in bus format.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Labview Invocation message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void FromLv(GenericMessage generic)
        {
            // FromLv expects LabVIEW-format bytes and writes bus JSON back into the same message.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceGetCustomPropertiesStatisticsProcessingStateResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Generates a log friendly string of the body.
        /// </summary>
        /// <returns>Log string.</returns>
        public string GetBodyLogString()
        {
            // The invariant culture fixes the boolean text, so the log ends in "Active=True | " or
            // "Active=False | ".
            string log = string.Empty;
            
                        log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            
                        log += string.Format(CultureInfo.InvariantCulture, "Active={0} | ", this.Active);
            
            return log;
        }
    }
}
