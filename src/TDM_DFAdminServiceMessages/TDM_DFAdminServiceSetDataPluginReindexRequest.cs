/*
 * Carries a request that sets a reindex flag for a named data plugin on an instance, as a
 * message-bus request with a JSON body. Outgoing messages are built from the four values and
 * routed by a fixed parameter. Incoming ones wrap a GenericMessage whose BodyString is parsed into
 * the body on first property access and then kept. GetMessageBodyAsBytes sends that kept body.
 * ToLv and FromLv convert the raw bytes between the default and LabVIEW JSON converters.
 */
using System.Text;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// The property names are the JSON keys. Reindex is a plain bool, so it reads as false when the
    /// key is absent.
    /// </summary>
    public class TDM_DFAdminServiceSetDataPluginReindexRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public DFInstanceInfo InstanceInfo { get; set; }
        public string DataPlugin { get; set; }
        public bool Reindex { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_DFAdminServiceSetDataPluginReindexRequest : RequestMessage
    {
        public const string Name = "TDM_DFAdminServiceSetDataPluginReindexRequest";

        /// <summary>
        /// Routing value passed to the base class only by the sending constructor.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";

        /// <summary>
        /// Constructor for building a message from an incomming GenericMessage
        /// </summary>
        public TDM_DFAdminServiceSetDataPluginReindexRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for building a message to be sent
        /// </summary>
        public TDM_DFAdminServiceSetDataPluginReindexRequest(
                CustomHeader customHeader,
                DFInstanceInfo instanceInfo,
                string dataPlugin,
                bool reindex)
            : base(Name, "application/json", RoutingParam)
        {
            // The first assignment goes through MessageBody and creates the body, so all four
            // values end up in one cached object.
            CustomHeader = customHeader;
            InstanceInfo = instanceInfo;
            DataPlugin = dataPlugin;
            Reindex = reindex;
        }

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader; }
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public DFInstanceInfo InstanceInfo
        {
            get { return MessageBody.InstanceInfo; }
            set { MessageBody.InstanceInfo = value; }
        }
        [JsonIgnore]
        public string DataPlugin
        {
            get { return MessageBody.DataPlugin; }
            set { MessageBody.DataPlugin = value; }
        }
        /// <summary>
        /// Reads false for an empty BodyString or for a body without a Reindex key.
        /// </summary>
        [JsonIgnore]
        public bool Reindex
        {
            get { return MessageBody.Reindex; }
            set { MessageBody.Reindex = value; }
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        [JsonIgnore]
        private TDM_DFAdminServiceSetDataPluginReindexRequestBody _body;

        [JsonIgnore]
        private TDM_DFAdminServiceSetDataPluginReindexRequestBody MessageBody
        {
            get
            {
                // Parsing runs once. A null or empty string yields a fresh body, and malformed
                // JSON throws from DeserializeObject on this first access.
                if (_body == null)
                {
                    string body = BodyString;
                    _body = string.IsNullOrEmpty(body) ?
                        new TDM_DFAdminServiceSetDataPluginReindexRequestBody() :
                        JsonConvert.DeserializeObject<TDM_DFAdminServiceSetDataPluginReindexRequestBody>(body, _converters);
                }
                return _body;
            }
        }
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Deserialize using .NET JSON semantics
            TDM_DFAdminServiceSetDataPluginReindexRequestBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceSetDataPluginReindexRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                _converters);
            // Serialize using LV semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Static and in place: decodes BodyBytes, parses with the LabVIEW converter and replaces
        /// the bytes with default-form JSON. A parse failure throws before BodyBytes changes.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            // Deserialize using LV semantics
            TDM_DFAdminServiceSetDataPluginReindexRequestBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceSetDataPluginReindexRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                LabviewJsonConverter.Instance);
            // Serialize using .NET JSON semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            var builder = string.Empty;
        builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        builder += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
        builder += string.Format(CultureInfo.InvariantCulture, "DataPlugin={0} | ", DataPlugin);
        // The invariant culture fixes the bool text, so the entry reads "Reindex=True | " or
        // "Reindex=False | ". A null DataPlugin prints as "DataPlugin= | ".
        builder += string.Format(CultureInfo.InvariantCulture, "Reindex={0} | ", Reindex);
            return builder.ToString();
        }

    }
}
