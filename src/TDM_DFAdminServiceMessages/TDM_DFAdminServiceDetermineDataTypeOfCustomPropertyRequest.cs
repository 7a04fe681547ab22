using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using System.Globalization;
using System.Text;
using JsonConverter = Newtonsoft.Json.JsonConverter;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Message body for the message TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest
    /// </summary>
    public class TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequestBody
    {
        #region Public configuration
        /// <summary>
        /// Gets or sets the header to help identify and sequence the processing megdata pipeline messages.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Identifies the adapter instance. Use an ADAPTERLISTENER or ADAPTERPUBLISHER message to 
        /// configure adapters in the TDM pipeline.
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo InstanceInfo { get; set; }
        /// <summary>
        /// Name of the custom property to be checked.
        /// </summary>
        public string PropertyName { get; set; }
        /// <summary>
        /// Defines where the custom property is located, 
        /// <br> There are four locations where custom properties can be 
        /// persisted: Root, Group, Channel and HwSettings.</br>
        /// </summary>
        public TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType PropertyType { get; set; }
        #endregion
    }

    /// <summary>
    /// Message for TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest : RequestMessage
    {
        /// <summary>
        /// Parsing, sending and LabVIEW conversion all use these converters, so the property type
        /// value is read and written in the same form on every path.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Name of this message type.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest";
        /// <summary>
        /// All administration requests share this routing parameter, so this request goes to the
        /// same service as adapter settings validation.
        /// </summary>
        private const string RoutingParam = ("TDM_DFAdminService");
        /// <summary>
        /// Stays null until MessageBody is first read, which either parses BodyString or creates an
        /// empty body.
        /// </summary>
        private TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequestBody _body = null;

        /// <summary>
        /// Constructor for handling incoming message.
        /// </summary>
        /// <param name="message">Request message.</param>
        public TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest constructor.
        /// </summary>
        /// <param name="customHeader">Header to help identify and sequence the processing megdata pipeline messages.</param>
        /// <param name="instanceInfo">Identifies the adapter instance. Use an ADAPTERLISTENER or ADAPTERPUBLISHER message to configure adapters in the TDM pipeline.</param>
        /// <param name="propertyName">Name of the custom property to be checked.</param>
        /// <param name="propertyType">Defines where the custom property is located, <br> There are four locations where custom properties can be 
        /// persisted: Root, Group, Channel and HwSettings.</br></param>
        public TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequest(TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo instanceInfo, string propertyName, TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType propertyType)
            : base(Name, "application/json", RoutingParam)
        {
            // These assignments create the empty body through MessageBody before setting fields,
            // because an outgoing message has no BodyString to parse.
            CustomHeader = customHeader;
            InstanceInfo = instanceInfo;
            PropertyName = propertyName;
            PropertyType = propertyType;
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
        /// Gets or sets the to Identifies the adapter instance. Use an ADAPTERLISTENER or ADAPTERPUBLISHER message to 
        /// configure adapters in the TDM pipeline.
        /// </summary>
        [JsonIgnore]
        public TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }

            set { MessageBody.InstanceInfo = value; }
        }
        
        /// <summary>
        /// Gets or sets the to Name of the custom property to be checked.
        /// </summary>
        [JsonIgnore]
        public string PropertyName
        {
            get { return MessageBody.PropertyName; }

            set { MessageBody.PropertyName = value; }
        }
        
        /// <summary>
        /// Gets or sets the to Defines where the custom property is located, 
        /// <br> There are four locations where custom properties can be 
        /// persisted: Root, Group, Channel and HwSettings.</br>        
        /// </summary>
        [JsonIgnore]
        public TDM.Processing.MessageLibrary.MessageObjects.CustomPropertyType PropertyType
        {
            // A body parsed from JSON without a PropertyType, or created empty, returns the
            // default value of CustomPropertyType here.
            get { return MessageBody.PropertyType; }

            set { MessageBody.PropertyType = value; }
        }
        #endregion

        [JsonIgnore]
        private TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequestBody MessageBody
        {
            get
            {
                // Parsing happens once; after that every property reads and writes the same cached
                // body, so changes persist until serialization.
                if (_body == null)
                {
                    string body = BodyString;
                    // A null or empty body string gives a body with null header, instance and
                    // property name and the default property type.
                    if (string.IsNullOrEmpty(body))
                    {
                        _body = new TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequestBody();
                    }
                    else
                    {
                        // Invalid JSON throws on the first property access, which may be long
                        // after the message was received.
                        _body = JsonConvert.DeserializeObject<TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequestBody>(body, _converters);
                    }
                }

                return _body;
            }
        }

        /// <inheritdoc />
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body is serialized as it stands, so properties set after construction are
            // included.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Labview startup time message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void ToLv(GenericMessage generic)
        {
            // ToLv converts bus JSON into LabVIEW JSON inside the same message; it must run only
            // once per message, since it assumes the bytes are still in bus format.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Labview Invocation message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void FromLv(GenericMessage generic)
        {
            // FromLv assumes the bytes are in LabVIEW format and replaces them with bus JSON.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceDetermineDataTypeOfCustomPropertyRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Generates a log friendly string of the body.
        /// </summary>
        /// <returns>Log string.</returns>
        public string GetBodyLogString()
        {
            // Fields are logged in a fixed order as "Name=value | ", for example
            // "PropertyName=Unit | PropertyType=Channel | " if the type value formats as Channel.
            string log = string.Empty;
            
                        log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            
                        log += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", this.InstanceInfo);
            
                        log += string.Format(CultureInfo.InvariantCulture, "PropertyName={0} | ", this.PropertyName);
            
                        log += string.Format(CultureInfo.InvariantCulture, "PropertyType={0} | ", this.PropertyType);
            
            return log;
        }
    }
}
