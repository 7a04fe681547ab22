/*
 * Builds the reply to a get-batch-by-id request, carrying a CustomHeader and a BatchRef, or an
 * Error instead. Both constructors address the reply to the requester's ReplyTo and copy the
 * requester's CorrelationId, which the caller uses to match the reply to its request. Properties
 * forward to a body object that is parsed once from BodyString, or created empty, and then cached.
 * GetMessageBodyAsBytes serializes that object to UTF-8 JSON. The static ToLv and FromLv methods
 * rewrite a raw body between the default and LabVIEW JSON formats.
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
    public class TDM_ResourceManagerGetBatchNoThrowResponseBody
    {
        #region Properties
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// No attribute renames this property, so its JSON key is "Batch".
        /// </summary>
        public BatchRef Batch { get; set; }
        #endregion
    }

    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerGetBatchNoThrowResponse : ResponseMessage
    {
        #region Fields
        public const string Name = @"TDM_ResourceManagerGetBatchNoThrowResponse";
        private static readonly JsonConverter[] _converters = DefaultConverters;
        /// <summary>
        /// Holds the body after its first access; it stays null until a property,
        /// GetMessageBodyAsBytes or GetBodyLogString touches MessageBody.
        /// </summary>
        private TDM_ResourceManagerGetBatchNoThrowResponseBody _body;
        #endregion

        #region Constructors
        public TDM_ResourceManagerGetBatchNoThrowResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// Success reply: the correlation id comes from routingSource, then CustomHeader and Batch
        /// go into the lazily created body. A null batch is stored as is.
        /// </summary>
        public TDM_ResourceManagerGetBatchNoThrowResponse(IRoutingSource routingSource, CustomHeader customHeader, BatchRef batch) : base(Name, @"application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            Batch = batch;
        }

        /// <summary>
        /// Error reply: only the inherited Error and CorrelationId are set, and both body
        /// properties stay null.
        /// </summary>
        public TDM_ResourceManagerGetBatchNoThrowResponse(IRoutingSource routingSource, Error error) : base(Name, @"application/json", routingSource.ReplyTo)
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
        private TDM_ResourceManagerGetBatchNoThrowResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // Null or empty BodyString yields a new body. Other text is parsed with the
                    // shared converters. The object is cached, so later property writes change
                    // what GetMessageBodyAsBytes writes.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerGetBatchNoThrowResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowResponseBody>(bodyString, _converters);
                }
                return _body;
            }

        }

        protected override byte[] GetMessageBodyAsBytes()
        {
            // UTF-8 bytes of the cached body's JSON. A reply built with an Error produces a body
            // with no header or batch values.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Default-format bytes are parsed into the typed body and replaced with LabVIEW-format
            // bytes on the same message.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Undoes ToLv: LabVIEW-format JSON is parsed and stored back as default-format JSON,
            // keeping only the declared keys.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerGetBatchNoThrowResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }
        
        public string GetBodyLogString()
        {
            var logString = String.Empty;
                logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
                // For a reply with no batch, the text is "CustomHeader=<header> | Batch= | ",
                // because a null argument formats as empty text.
                logString += string.Format(CultureInfo.InvariantCulture, "Batch={0} | ", Batch);
            return logString;
        }
        #endregion
    }
}
