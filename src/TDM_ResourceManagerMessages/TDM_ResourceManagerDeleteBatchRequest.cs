/*
 * Builds the delete-batch request for the TDM_ResourceManager route, naming the batch by a
 * GuidString id next to a CustomHeader. Property access goes through a lazily created body object.
 * That object is parsed from BodyString once, reused afterwards, and serialized back to UTF-8 JSON
 * by GetMessageBodyAsBytes. The static ToLv and FromLv methods convert a GenericMessage's raw body
 * between the default JSON converters and the LabVIEW converter, replacing its bytes in place.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Globalization;
using System.Text;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
    public class TDM_ResourceManagerDeleteBatchRequestBody
    {
        #region Properties
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// The id travels under the JSON key "BatchID", not the property name BatchId, so anything
        /// reading the raw JSON must use that spelling.
        /// </summary>
        [JsonProperty("BatchID")]
        public GuidString BatchId { get; set; }
        #endregion
    }

    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerDeleteBatchRequest : RequestMessage
    {
        #region Fields
        public const string Name = @"TDM_ResourceManagerDeleteBatchRequest";
        private const string RoutingParam = @"TDM_ResourceManager";
        /// <summary>
        /// Shared by all instances; the same converters are used for the lazy parse, for
        /// GetMessageBodyAsBytes and for the non-LabVIEW side of ToLv and FromLv.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ResourceManagerDeleteBatchRequestBody _body;
        #endregion

        #region Constructors
        /// <summary>
        /// Keeps the received message as is; BatchId and CustomHeader are parsed out of BodyString
        /// only when first accessed.
        /// </summary>
        public TDM_ResourceManagerDeleteBatchRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The new request is passed to the base constructor with its message name, a JSON content
        /// type and RoutingParam. The two setters then fill one cached body, whichever of them runs
        /// first.
        /// </summary>
        public TDM_ResourceManagerDeleteBatchRequest(CustomHeader customHeader, GuidString batchId) : base(Name, @"application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            BatchId = batchId;
        }
        #endregion

        #region Properties
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get
            {
                return MessageBody.CustomHeader;
            }
            set
            {
                MessageBody.CustomHeader = value;
            }
        }
        [JsonIgnore]
        public GuidString BatchId
        {
            get
            {
                return MessageBody.BatchId;
            }
            set
            {
                MessageBody.BatchId = value;
            }
        }
        #endregion

        #region Implementation
        [JsonIgnore]
        private TDM_ResourceManagerDeleteBatchRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Only null or empty BodyString leads to a new body. After the first call,
                    // _body is returned directly, so property writes survive until
                    // GetMessageBodyAsBytes serializes them.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerDeleteBatchRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteBatchRequestBody>(bodyString, _converters);
                }
                return _body;
            }

        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Rewrites BodyBytes from default-converter JSON to LabVIEW-converter JSON. The round trip
        /// goes through the typed body, so any keys the body class does not declare are dropped.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Opposite direction to ToLv: parses LabVIEW-format bytes and stores default-format JSON
        /// back on the same message.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerDeleteBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }
        
        public string GetBodyLogString()
        {
            var logString = String.Empty;
                logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                // BatchId is formatted through its own ToString, or as empty text when it is null.
                logString += string.Format(CultureInfo.InvariantCulture, "BatchId={0} | ", BatchId);
            return logString;
        }
        #endregion
    }
}
