/*
 * Builds a request to the TDM_ResourceManager route that fetches a batch by its GuidString id,
 * sending the id with a CustomHeader. The properties read and write a body object. That object is
 * parsed from BodyString on first use, or created new when there is no text, and is then cached.
 * GetMessageBodyAsBytes writes it out as UTF-8 JSON. The static ToLv and FromLv methods convert a
 * GenericMessage's raw body between the default converters and the LabVIEW converter, replacing
 * its bytes.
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
    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerGetBatchNoThrowRequest : RequestMessage
    {
        #region Fields
        public const string Name = @"TDM_ResourceManagerGetBatchNoThrowRequest";
        private const string RoutingParam = @"TDM_ResourceManager";
        /// <summary>
        /// One converter array per type, taken from the base DefaultConverters and used for the
        /// lazy parse and for every write of the body.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ResourceManagerGetBatchNoThrowRequestBody _body;
        #endregion

        #region Constructors
        public TDM_ResourceManagerGetBatchNoThrowRequest(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// The message is passed to the base constructor with its name, a JSON content type and
        /// RoutingParam. CustomHeader and BatchId then land in the same cached body.
        /// </summary>
        public TDM_ResourceManagerGetBatchNoThrowRequest(CustomHeader customHeader, GuidString batchId) : base(Name, @"application/json", RoutingParam)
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
        private TDM_ResourceManagerGetBatchNoThrowRequestBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // A null or empty BodyString gives a new body. Otherwise the text is parsed
                    // once and kept, so this instance ignores later changes to BodyString.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchNoThrowRequestBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowRequestBody>(bodyString, _converters);
                }
                return _body;
            }

        }

        /// <summary>
        /// Serializes the cached body object, so values set through the properties after
        /// construction are included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Reads default-converter JSON into the typed body and writes it back with the LabVIEW
            // converter onto the same message.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Reverse of ToLv: LabVIEW-converter JSON in, default-converter JSON out, stored in
            // BodyBytes.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }
        
        public string GetBodyLogString()
        {
            var logString = String.Empty;
                logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                // Produces "CustomHeader=<header> | BatchId=<id> | ", with a null part shown as
                // empty text and formatted with the invariant culture.
                logString += string.Format(CultureInfo.InvariantCulture, "BatchId={0} | ", BatchId);
            return logString;
        }
        #endregion
    }
}
