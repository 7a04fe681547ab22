/*
 * Defines the request that asks the DFAdminService side to optimize an index, sent with routing
 * parameter "TDM_DFAdminService". The body holds a CustomHeader, an environment GUID and a
 * DFInstanceInfo. The message class exposes these only through pass-through properties backed by a
 * lazily created body. A received message parses that body from BodyString the first time any
 * property is read or written. A sent message builds it inside the constructor through the
 * setters. GetMessageBodyAsBytes serializes the cached body. The static ToLv and FromLv methods
 * re-encode raw GenericMessage bytes between the default and LabVIEW JSON conventions without
 * creating a message object.
 */
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Wrapper for the body of TDM_DFAdminService.TDM_DFAdminServiceOptimizeIndexRequest 
    /// </summary>
    public class TDM_DFAdminServiceOptimizeIndexRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// The JSON key is "EnvironmentID" with a capital D, so renaming the C# property does not
        /// change the wire format, and incoming JSON must use this exact key.
        /// </summary>
        [JsonProperty("EnvironmentID")]
        public GuidString EnvironmentId { get; set; }
        public DFInstanceInfo InstanceInfo { get; set; }
    }

    /// <summary>
    /// Message representing an Optimize index request
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.Message(Name = "TDM_DFAdminServiceOptimizeIndexRequest")]
    public class TDM_DFAdminServiceOptimizeIndexRequest : RequestMessage
    {
        #region Constants
        public const string Name = "TDM_DFAdminServiceOptimizeIndexRequest";
        /// <summary>
        /// Passed to the base RequestMessage constructor by the sender constructor; messages built
        /// by the factory constructor do not use it.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";
        #endregion

        #region Message Properties
        /// <summary>
        /// The message class has no fields of its own for these values; every get and set goes
        /// through MessageBody to the same body instance.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get { return MessageBody.CustomHeader; } set { MessageBody.CustomHeader = value; } }
        [JsonIgnore]
        public GuidString EnvironmentId { get { return MessageBody.EnvironmentId; } set { MessageBody.EnvironmentId = value; } }
        [JsonIgnore]
        public DFInstanceInfo InstanceInfo { get { return MessageBody.InstanceInfo; } set { MessageBody.InstanceInfo = value; } }
        #endregion

        #region Helper Members
        /// <summary>
        /// Accessor for message body.  Reads from the MessageBodyString
        /// private variable set at construction.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceOptimizeIndexRequestBody MessageBody
        {
            get
            {
                // A non-null cache short-circuits the parse, so BodyString is read at most once
                // per message object.
                if (_body != null) return _body;

                var bodyString = BodyString;
                // An empty BodyString (for example, on a newly sent message) gives a body whose
                // three properties start as null. Otherwise the JSON is parsed with the same
                // DefaultConverters used when writing.
                _body = string.IsNullOrEmpty(bodyString) ? new TDM_DFAdminServiceOptimizeIndexRequestBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceOptimizeIndexRequestBody>(bodyString, DefaultConverters);
                return _body;
            }
        }

        private TDM_DFAdminServiceOptimizeIndexRequestBody _body;
        #endregion

        #region Construction
        /// <summary>
        /// Constructor as called by the MessageFactory
        /// with the JSON Header and JSON Body strings
        /// </summary>
        [JsonConstructor]
        public TDM_DFAdminServiceOptimizeIndexRequest(MessageHeader header, byte[] body) : base(header, body)
        { }

        /// <summary>
        /// Constructor as called by sender
        /// </summary>
        public TDM_DFAdminServiceOptimizeIndexRequest(CustomHeader customHeader, GuidString environmentId, DFInstanceInfo instanceInfo)
            : base(TDM_DFAdminServiceOptimizeIndexRequest.Name, "application/json", RoutingParam)
        {
            // Assigning through the properties instead of building a body directly makes sure the
            // lazily created body holds all three arguments.
            CustomHeader = customHeader;
            EnvironmentId = environmentId;
            InstanceInfo = instanceInfo;
        }
        #endregion

        #region Message Handling
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Produces UTF-8 JSON with keys CustomHeader, EnvironmentID and InstanceInfo, taken
            // from whatever the cached body holds at call time.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Performs a full round trip through the body type, so JSON keys not declared on
        /// TDM_DFAdminServiceOptimizeIndexRequestBody are dropped from BodyBytes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceOptimizeIndexRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Reads BodyBytes with LabviewJsonConverter and replaces them with DefaultConverters JSON,
        /// mirroring ToLv.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceOptimizeIndexRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }
        #endregion

        #region Logging
        /// <summary>
        /// Uses the invariant culture so the log text does not depend on the host's regional
        /// settings. Objects are printed by their ToString.
        /// </summary>
        public string GetBodyLogString()
        {
            string retVal = "";
            retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            retVal += string.Format(CultureInfo.InvariantCulture, "EnvironmentId={0} | ", EnvironmentId);
            retVal += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
            return retVal;
        }
        #endregion
    }
}
