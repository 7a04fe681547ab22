/*
 * Builds the add-batch request that goes to the TDM_ResourceManager route, carrying a CustomHeader
 * and a BatchRef as a JSON body. The typed properties read and write a body object. That object is
 * parsed from the message's BodyString on first use and then cached. GetMessageBodyAsBytes turns
 * the cached object back into UTF-8 JSON when the message is written out. The static ToLv and
 * FromLv methods rewrite a GenericMessage's raw body in place, converting between the default JSON
 * converters and the LabVIEW converter.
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
    /// Shape of the JSON payload: Batch is written under the lowercase key "batch", while
    /// CustomHeader keeps its property name as its key.
    /// </summary>
    public class TDM_ResourceManagerAddBatchRequestBody
    {
        #region Properties
        public CustomHeader CustomHeader { get; set; }
        [JsonProperty("batch")]
        public BatchRef Batch { get; set; }
        #endregion
    }

    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerAddBatchRequest : RequestMessage
    {
        #region Fields
        public const string Name = @"TDM_ResourceManagerAddBatchRequest";
        private const string RoutingParam = @"TDM_ResourceManager";
        /// <summary>
        /// Taken once per type from the base DefaultConverters and used for every parse and write
        /// of this body, so reading and writing use the same converters.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ResourceManagerAddBatchRequestBody _body;
        #endregion

        #region Constructors
        /// <summary>
        /// Wraps a received message without parsing it; the body is parsed only when a typed
        /// property is first read or written.
        /// </summary>
        public TDM_ResourceManagerAddBatchRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Both setters go through MessageBody, so the first assignment creates the cached body and
        /// the second one fills in the same object.
        /// </summary>
        public TDM_ResourceManagerAddBatchRequest(CustomHeader customHeader, BatchRef batch) : base(Name, @"application/json", RoutingParam)
        {
            CustomHeader = customHeader;
            Batch = batch;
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
        public BatchRef Batch
        {
            get
            {
                return MessageBody.Batch;
            }
            set
            {
                MessageBody.Batch = value;
            }
        }
        #endregion

        #region Implementation
        [JsonIgnore]
        private TDM_ResourceManagerAddBatchRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // A null or empty BodyString yields a new empty body. Otherwise the text is
                    // parsed. The result is kept in _body, so later changes to BodyString are not
                    // seen by this instance.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerAddBatchRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerAddBatchRequestBody>(bodyString, _converters);
                }
                return _body;
            }

        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        /// <summary>
        /// Parses the raw bytes with the default converters and writes them back with the LabVIEW
        /// converter. It replaces BodyBytes on the passed message and has no instance state.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerAddBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerAddBatchRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }
        
        public string GetBodyLogString()
        {
            var logString = String.Empty;
                // A null value formats as empty text, giving for example "CustomHeader= | Batch= |
                // ", with the trailing separator kept.
                logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                logString += string.Format(CultureInfo.InvariantCulture, "Batch={0} | ", Batch);
            return logString;
        }
        #endregion
    }
}
