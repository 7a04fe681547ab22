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
    /// Message body for the message TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse
    /// </summary>
    public class TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponseBody
    {
        #region Public configuration
        /// <summary>
        /// Gets or sets the header to help identify and sequence the processing megdata pipeline messages.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Defines the data type of the checked custom property.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.DFPropertyDataType DataType { get; set; }
        #endregion
    }

    /// <summary>
    /// Message for TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse : ResponseMessage
    {
        /// <summary>
        /// These converters must match those of the request side so both ends read the same JSON
        /// for the data type.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Name of this message type.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse";
        private TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponseBody _body = null;

        /// <summary>
        /// Constructor for handling incoming message.
        /// </summary>
        /// <param name="message">Response message.</param>
        public TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse constructor.
        /// </summary>
        /// <param name="routingSource">Source of the of a message, typically a request message.</param>
        /// <param name="customHeader">Header to help identify and sequence the processing megdata pipeline messages.</param>
        /// <param name="dataType">Defines the data type of the checked custom property.</param>
        public TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse(IRoutingSource routingSource, TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, TDM.Processing.MessageLibrary.MessageObjects.DFPropertyDataType dataType)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // The request's correlation id lets the requester pair this reply with its request;
            // routing uses the request's ReplyTo address.
            this.CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            DataType = dataType;
        }

        /// <summary>
        /// TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse constructor.
        /// </summary>
        /// <param name="routingSource">Source of the of a message, typically a request message.</param>
        /// <param name="error">An Error Specifying message contents that are not valid.</param>
        public TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponse(IRoutingSource routingSource, Error error)
            : base(Name, "application/json", routingSource.ReplyTo)
        {
            // An error reply leaves the body untouched, so its CustomHeader is null and DataType
            // is the enum default, not a determined type.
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
        /// Gets or sets the to Defines the data type of the checked custom property.
        /// </summary>
        [JsonIgnore]
        public TDM.Processing.MessageLibrary.MessageObjects.DFPropertyDataType DataType
        {
            get { return MessageBody.DataType; }

            set { MessageBody.DataType = value; }
        }
        #endregion

        /// <summary>
        /// The body is parsed on first use and cached, so reading DataType on a received message
        /// parses BodyString once.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string body = BodyString;
                    // An empty body string gives a new body, so DataType reads as the enum
                    // default; a received error reply with no body is therefore indistinguishable
                    // by DataType alone.
                    if (string.IsNullOrEmpty(body))
                    {
                        _body = new TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponseBody();
                    }
                    else
                    {
                        // Malformed JSON throws at the first property read.
                        _body = JsonConvert.DeserializeObject<TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponseBody>(body, _converters);
                    }
                }

                return _body;
            }
        }

        /// <inheritdoc />
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, creating an empty one if no property was ever accessed.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Labview startup time message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void ToLv(GenericMessage generic)
        {
            // Replaces the bus JSON with LabVIEW JSON in place; running it twice would parse
            // LabVIEW JSON as bus JSON.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Labview Invocation message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void FromLv(GenericMessage generic)
        {
            // Reverses ToLv, turning LabVIEW JSON back into bus JSON in the same message.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Generates a log friendly string of the body.
        /// </summary>
        /// <returns>Log string.</returns>
        public string GetBodyLogString()
        {
            // The data type is formatted with the invariant culture, giving "DataType=<value> | "
            // after the header.
            string log = string.Empty;
            
                        log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            
                        log += string.Format(CultureInfo.InvariantCulture, "DataType={0} | ", this.DataType);
            
            return log;
        }
    }
}
