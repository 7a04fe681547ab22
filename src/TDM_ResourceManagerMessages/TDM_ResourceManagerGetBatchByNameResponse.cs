/*
 * Builds the reply to a batch-by-name lookup, carrying a CustomHeader and the found BatchRef, or
 * an Error instead. Either constructor sends the reply to the requester's ReplyTo and copies the
 * requester's CorrelationId, which lets the caller match reply to request. The body is created
 * lazily from BodyString, cached for the properties, and written back as UTF-8 JSON by
 * GetMessageBodyAsBytes. The static ToLv and FromLv methods rewrite a GenericMessage's raw body
 * between the default and LabVIEW JSON formats.
 */
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using System;
using System.Globalization;
using System.Text;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ResourceManagerMessages
{
    public class TDM_ResourceManagerGetBatchByNameResponseBody
    {
        #region Properties
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// Without a JsonProperty attribute the key is "Batch", unlike the add-batch request body,
        /// which uses "batch".
        /// </summary>
        public BatchRef Batch { get; set; }
        #endregion
    }

    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerGetBatchByNameResponse : ResponseMessage
    {
        #region Fields
        public const string Name = @"TDM_ResourceManagerGetBatchByNameResponse";
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ResourceManagerGetBatchByNameResponseBody _body;
        #endregion

        #region Constructors
        /// <summary>
        /// Used on the receiving side; Batch and CustomHeader come from BodyString on first access.
        /// </summary>
        public TDM_ResourceManagerGetBatchByNameResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Success reply: CorrelationId is copied first, then CustomHeader and Batch are set
        /// through one lazily created body. A null routingSource fails already in the base call.
        /// </summary>
        public TDM_ResourceManagerGetBatchByNameResponse(IRoutingSource routingSource, CustomHeader customHeader, BatchRef batch) : base(Name, @"application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Batch = batch;
        }

        /// <summary>
        /// Error reply: Batch and CustomHeader are left unset. A body read later therefore comes
        /// from BodyString, or is a new empty one when that is null or empty.
        /// </summary>
        public TDM_ResourceManagerGetBatchByNameResponse(IRoutingSource routingSource, Error error) : base(Name, @"application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            Error = error;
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
        private TDM_ResourceManagerGetBatchByNameResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Null or empty BodyString yields a new body. Otherwise the text is parsed
                    // with the shared converters. Either way the object is cached in _body for all
                    // later calls.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchByNameResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchByNameResponseBody>(bodyString, _converters);
                }
                return _body;
            }

        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // Writes the cached body, so a Batch assigned after construction is part of the sent
            // JSON.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Default-format bytes become LabVIEW-format bytes on the same message. Only the keys
            // the body class declares survive the round trip.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchByNameResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Inverse of ToLv: LabVIEW-format JSON is parsed and stored back as default-format
            // JSON.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchByNameResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }
        
        public string GetBodyLogString()
        {
            var logString = String.Empty;
                logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                // Batch is formatted by its own ToString, or as empty text when the lookup reply
                // carries no batch.
                logString += string.Format(CultureInfo.InvariantCulture, "Batch={0} | ", Batch);
            return logString;
        }
        #endregion
    }
}
