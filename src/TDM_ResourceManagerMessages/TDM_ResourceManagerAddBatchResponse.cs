/*
 * Builds the reply to an add-batch request, whose JSON body carries only a CustomHeader. A reply
 * is built either from a header or from an Error. In both cases it is addressed to the requester's
 * ReplyTo and stamped with the requester's CorrelationId, so the sender can pair it with its
 * request. The body is parsed lazily from BodyString, cached, and written back as UTF-8 JSON by
 * GetMessageBodyAsBytes. The static ToLv and FromLv methods rewrite a raw body between the default
 * and LabVIEW JSON formats.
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
    /// <summary>
    /// No key is renamed here, so the payload's JSON key is "CustomHeader".
    /// </summary>
    public class TDM_ResourceManagerAddBatchResponseBody
    {
        #region Properties
        public CustomHeader CustomHeader { get; set; }
        #endregion
    }

    [MessageAttribute(Name = Name)]
    public class TDM_ResourceManagerAddBatchResponse : ResponseMessage
    {
        #region Fields
        public const string Name = @"TDM_ResourceManagerAddBatchResponse";
        private static readonly JsonConverter[] _converters = DefaultConverters;
        private TDM_ResourceManagerAddBatchResponseBody _body;
        #endregion

        #region Constructors
        public TDM_ResourceManagerAddBatchResponse(GenericMessage message) : base(message)
        {
        }

        /// <summary>
        /// routingSource is read in the base-constructor call for ReplyTo and again for
        /// CorrelationId, so a null value throws before any body is set.
        /// </summary>
        public TDM_ResourceManagerAddBatchResponse(IRoutingSource routingSource, CustomHeader customHeader) : base(Name, @"application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
        }

        /// <summary>
        /// Error reply: only the inherited Error is set and MessageBody is not touched here, so the
        /// body object is first created empty when something reads it, such as serialization.
        /// </summary>
        public TDM_ResourceManagerAddBatchResponse(IRoutingSource routingSource, Error error) : base(Name, @"application/json", routingSource.ReplyTo)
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
        #endregion

        #region Implementation
        [JsonIgnore]
        private TDM_ResourceManagerAddBatchResponseBody MessageBody
        {
            get
            {
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // A null or empty BodyString gives a fresh body. Otherwise the text is parsed
                    // with the shared converters, and the result is reused by every later property
                    // read and write.
                    _body = string.IsNullOrEmpty(bodyString) ? new TDM_ResourceManagerAddBatchResponseBody() : JsonConvert.DeserializeObject<TDM_ResourceManagerAddBatchResponseBody>(bodyString, _converters);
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
            // Default-format JSON in, LabVIEW-format JSON out, stored back into the same
            // GenericMessage; FromLv performs the opposite step.
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerAddBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            var message = JsonConvert.DeserializeObject<TDM_ResourceManagerAddBatchResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
        }
        
        public string GetBodyLogString()
        {
            var logString = String.Empty;
                // Produces "CustomHeader=<value> | " using the invariant culture, so the text does
                // not depend on the machine's locale.
                logString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            return logString;
        }
        #endregion
    }
}
