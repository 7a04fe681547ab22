/*
 * Carries a request that sets a crawl directory and a crawl-now flag for an instance, as a
 * message-bus request with a JSON body. The sending constructor fills the body through the
 * forwarding properties and routes by a fixed parameter. The receiving constructor wraps a
 * GenericMessage whose BodyString is parsed on first property access and then cached.
 * GetMessageBodyAsBytes serializes that cached body. ToLv and FromLv convert the raw bytes between
 * the default and LabVIEW JSON converters.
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
    /// Property names here are the JSON keys. CrawlNow is a plain bool, so a body without that key
    /// reads as false.
    /// </summary>
    public class TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody
    {
        public CustomHeader CustomHeader { get; set; }
        public DFInstanceInfo InstanceInfo { get; set; }
        public string CrawlDir { get; set; }
        public bool CrawlNow { get; set; }
    }

    [Message(Name = Name)]
    public class TDM_DFAdminServiceSetCrawlDirCrawlNowRequest : RequestMessage
    {
        public const string Name = "TDM_DFAdminServiceSetCrawlDirCrawlNowRequest";

        /// <summary>
        /// Routing value passed to the base constructor for outgoing requests. Incoming messages
        /// keep whatever routing they arrived with.
        /// </summary>
        private const string RoutingParam = "TDM_DFAdminService";

        /// <summary>
        /// Constructor for building a message from an incomming GenericMessage
        /// </summary>
        public TDM_DFAdminServiceSetCrawlDirCrawlNowRequest(GenericMessage message)
            : base(message)
        {
        }

        /// <summary>
        /// Constructor for building a message to be sent
        /// </summary>
        public TDM_DFAdminServiceSetCrawlDirCrawlNowRequest(
                CustomHeader customHeader,
                DFInstanceInfo instanceInfo,
                string crawlDir,
                bool crawlNow)
            : base(Name, "application/json", RoutingParam)
        {
            // The first setter builds the body through MessageBody, and the other three store into
            // that same object.
            CustomHeader = customHeader;
            InstanceInfo = instanceInfo;
            CrawlDir = crawlDir;
            CrawlNow = crawlNow;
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
        public string CrawlDir
        {
            get { return MessageBody.CrawlDir; }
            set { MessageBody.CrawlDir = value; }
        }
        /// <summary>
        /// Reads false when the parsed body has no CrawlNow key or when BodyString was empty.
        /// </summary>
        [JsonIgnore]
        public bool CrawlNow
        {
            get { return MessageBody.CrawlNow; }
            set { MessageBody.CrawlNow = value; }
        }

        private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
        [JsonIgnore]
        private TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody _body;

        [JsonIgnore]
        private TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody MessageBody
        {
            get
            {
                // Built once from BodyString: a null or empty string gives a new body with null
                // strings and false, and otherwise the JSON is parsed with the default converters.
                if (_body == null)
                {
                    string body = BodyString;
                    _body = string.IsNullOrEmpty(body) ?
                        new TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody() :
                        JsonConvert.DeserializeObject<TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody>(body, _converters);
                }
                return _body;
            }
        }
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Static and in place: decodes BodyBytes as UTF-8, parses with the .NET converters and
        /// replaces the bytes with the LabVIEW-form JSON. Invalid JSON throws before BodyBytes
        /// changes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            // Deserialize using .NET JSON semantics
            TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                _converters);
            // Serialize using LV semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Deserialize using LV semantics
            TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody body =
                JsonConvert.DeserializeObject<TDM_DFAdminServiceSetCrawlDirCrawlNowRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),
                LabviewJsonConverter.Instance);
            // Serialize using .NET JSON semantics
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }

        public string GetBodyLogString()
        {
            var builder = string.Empty;
        builder += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
        builder += string.Format(CultureInfo.InvariantCulture, "InstanceInfo={0} | ", InstanceInfo);
        builder += string.Format(CultureInfo.InvariantCulture, "CrawlDir={0} | ", CrawlDir);
        // The bool is formatted with the invariant culture, so a true flag logs as "CrawlNow=True
        // | ", and a null CrawlDir logs as "CrawlDir= | ".
        builder += string.Format(CultureInfo.InvariantCulture, "CrawlNow={0} | ", CrawlNow);
            return builder.ToString();
        }

    }
}
