/*
 * Builds a request to the TDM_ResourceManager route that looks up a batch by its name, sending the
 * name and a CustomHeader as JSON. The public properties forward to a body object. That object is
 * created on first access, parsed from BodyString when there is text, and kept for later reads and
 * writes. GetMessageBodyAsBytes serializes that same object as UTF-8 JSON. The static ToLv and
 * FromLv methods convert a raw GenericMessage body between the default and LabVIEW JSON formats in
 * place.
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
    /// <summary>
    /// No JsonProperty attributes here, so the JSON keys are the property names "CustomHeader" and
    /// "BatchName".
    /// </summary>
    public class TDM_ResourceManagerGetBatchByNameRequestBody
    {
        #region Properties
        public CustomHeader CustomHeader { get; set; }
        public string BatchName { get; set; }
        #endregion
    }

    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerGetBatchByNameRequest : RequestMessage
    {
        #region Fields
        public const string Name = @"TDM_ResourceManagerGetBatchByNameRequest";
        private const string RoutingParam = @"TDM_ResourceManager";
        /// <summary>
        /// Read once from the base DefaultConverters when the type initializes and shared by all
        /// instances of this request.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ResourceManagerGetBatchByNameRequestBody _body;
        #endregion

        #region Constructors
        public TDM_ResourceManagerGetBatchByNameRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// batchName is stored as given; nothing here checks it for null or empty text, so those
        /// values are sent unchanged.
        /// </summary>
        public TDM_ResourceManagerGetBatchByNameRequest(CustomHeader customHeader, string batchName) : base(Name, @"application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            BatchName = batchName;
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
        public string BatchName
        {
            get
            {
                return MessageBody.BatchName;
            }
            set
            {
                MessageBody.BatchName = value;
            }
        }
        #endregion

        #region Implementation
        [JsonIgnore]
        private TDM_ResourceManagerGetBatchByNameRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Empty or null BodyString gives a new body with both properties null. Any
                    // other text is deserialized once, and later changes to BodyString are not
                    // picked up.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchByNameRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchByNameRequestBody>(bodyString, _converters);
                }
                return _body;
            }

        }

        /// <summary>
        /// Serializes the cached body, so values set through the properties after construction are
        /// included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // The default-converter JSON is parsed into the typed body and re-emitted with
            // LabVIEW's converter. The result replaces BodyBytes on the passed message.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchByNameRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Parses LabVIEW-format bytes into the typed body and writes default-format JSON back;
            // it undoes ToLv.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchByNameRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }
        
        public string GetBodyLogString()
        {
            var logString = String.Empty;
                logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                // For a name "Run1" and a null header, the result is "CustomHeader= |
                // BatchName=Run1 | ".
                logString += string.Format(CultureInfo.InvariantCulture, "BatchName={0} | ", BatchName);
            return logString;
        }
        #endregion
    }
}
