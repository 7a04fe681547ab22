using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using System.Globalization;
using System.Text;
using JsonConverter = Newtonsoft.Json.JsonConverter;
using JsonConverters = NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Message body for the message TDM_DFAdminServiceValidateAdaptorSettingsRequest
    /// </summary>
    public class TDM_DFAdminServiceValidateAdaptorSettingsRequestBody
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
        /// Name of the database on the database adapter.
        /// </summary>
        public string Database { get; set; }
        /// <summary>
        /// Indicates whether the entire database must be cleared
        /// </summary>    
        public bool ValidateDatabaseIsEmpty { get; set; }
        #endregion
    }

    /// <summary>
    /// Message for TDM_DFAdminServiceValidateAdaptorSettingsRequest
    /// </summary>
    [Message(Name = Name)]
    public class TDM_DFAdminServiceValidateAdaptorSettingsRequest : RequestMessage
    {
        /// <summary>
        /// The default converters are shared by body parsing, body serialization and the LabVIEW
        /// round trip, so the JSON read and written on the bus stays in one format.
        /// </summary>
        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;

        /// <summary>
        /// Name of this message type.
        /// </summary>
        public new const string Name = "TDM_DFAdminServiceValidateAdaptorSettingsRequest";
        /// <summary>
        /// Request messages are sent to this routing parameter, so every administration request
        /// reaches the same service queue.
        /// </summary>
        private const string RoutingParam = ("TDM_DFAdminService");
        private TDM_DFAdminServiceValidateAdaptorSettingsRequestBody _body = null;

        /// <summary>
        /// Constructor for handling incoming message.
        /// </summary>
        /// <param name="message">Request message.</param>
        public TDM_DFAdminServiceValidateAdaptorSettingsRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// TDM_DFAdminServiceValidateAdaptorSettingsRequest constructor.
        /// </summary>
        /// <param name="customHeader">Header to help identify and sequence the processing megdata pipeline messages.</param>
        /// <param name="instanceInfo">Identifies the adapter instance. Use an ADAPTERLISTENER or ADAPTERPUBLISHER message to configure adapters in the TDM pipeline.</param>
        /// <param name="database">Name of the database on the database adapter.</param>
        /// <param name="validateDatabaseIsEmpty">Indicates whether the entire database must be cleared</param>
        public TDM_DFAdminServiceValidateAdaptorSettingsRequest(TDM.Processing.MessageLibrary.MessageObjects.CustomHeader customHeader, TDM.Processing.MessageLibrary.MessageObjects.DFInstanceInfo instanceInfo, string database, bool validateDatabaseIsEmpty)
            : base(Name, "application/json", RoutingParam)
        {
            // Each assignment goes through MessageBody, which creates an empty body first because
            // BodyString has nothing yet for a new outgoing message.
            CustomHeader = customHeader;
            InstanceInfo = instanceInfo;
            Database = database;
            ValidateDatabaseIsEmpty = validateDatabaseIsEmpty;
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
        /// Gets or sets the to Name of the database on the database adapter.
        /// </summary>
        [JsonIgnore]
        public string Database
        {
            get { return MessageBody.Database; }

            set { MessageBody.Database = value; }
        }

        /// <summary>
        /// Gets or sets the to Indicates whether the entire database must be cleared        
        /// </summary>
        [JsonIgnore]
        public bool ValidateDatabaseIsEmpty
        {
            get { return MessageBody.ValidateDatabaseIsEmpty; }

            set { MessageBody.ValidateDatabaseIsEmpty = value; }
        }
        #endregion

        /// <summary>
        /// The body is parsed from BodyString only on first access and cached in _body, so later
        /// reads and writes share one instance and never parse again.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceValidateAdaptorSettingsRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    string body = BodyString;
                    // An empty or null body string gives a default body: a null header and
                    // instance, a null database name and false for ValidateDatabaseIsEmpty.
                    if (string.IsNullOrEmpty(body))
                    {
                        _body = new TDM_DFAdminServiceValidateAdaptorSettingsRequestBody();
                    }
                    else
                    {
                        // Malformed JSON throws here on first property access, not when the
                        // message is constructed.
                        _body = JsonConvert.DeserializeObject<TDM_DFAdminServiceValidateAdaptorSettingsRequestBody>(body, _converters);
                    }
                }

                return _body;
            }
        }

        /// <inheritdoc />
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializing the cached body means any property set since construction or parsing is
            // what goes on the wire.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Labview startup time message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void ToLv(GenericMessage generic)
        {
            // ToLv rewrites BodyBytes in place: bus JSON is parsed with the default converters and
            // written back with the LabVIEW converter, so calling it twice on one message would
            // parse LabVIEW JSON as bus JSON.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceValidateAdaptorSettingsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, JsonConverters.LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Labview Invocation message converter.
        /// </summary>
        /// <param name="generic">The payload to be converted into a labview event.</param>
        public static void FromLv(GenericMessage generic)
        {
            // FromLv is the inverse of ToLv and also replaces BodyBytes in place; it expects a
            // body already in LabVIEW format.
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceValidateAdaptorSettingsRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), JsonConverters.LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        /// <summary>
        /// Generates a log friendly string of the body.
        /// </summary>
        /// <returns>Log string.</returns>
        public string GetBodyLogString()
        {
            // Each field adds "Name=value | ", so a request for database "db1" with the check off
            // ends in "Database=db1 | ValidateDatabaseIsEmpty=False | "; null fields print as
            // empty values.
            string log = string.Empty;
            
                        log += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            
                        log += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", this.InstanceInfo);
            
                        log += string.Format(CultureInfo.InvariantCulture, "Database={0} | ", this.Database);
            
                        log += string.Format(CultureInfo.InvariantCulture, "ValidateDatabaseIsEmpty={0} | ", this.ValidateDatabaseIsEmpty);
            
            return log;
        }
    }
}
