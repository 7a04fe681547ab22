/*
 * Defines a response message that returns a custom header, a list of audit messages, a
 * more-records flag and a DateTime next offset, or an error instead of these. Both building
 * constructors send the reply to the routing source's ReplyTo and copy its CorrelationId. Property
 * access goes through one body object that is created or decoded on first use and then reused for
 * serialization and logging. ToLv and FromLv convert a GenericMessage's body bytes between the
 * default and LabVIEW JSON forms without using that cache.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

using Newtonsoft.Json;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// The attribute and both building constructors use the same Name constant, so the registered
    /// name and the sent name agree.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse : ResponseMessage
    {
        #region MessageInfo
        
        public const string Name = "TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse";
        
        #endregion

        #region Constructors

        /// <summary>
        /// Rebuilds a received response from header and bytes; this constructor does not decode the
        /// body.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse(MessageHeader header, byte[] body) : base(header, body)
        {
        }

        /// <summary>
        /// Builds a success response. The routing source must be non-null because it supplies both
        /// the ReplyTo destination and the correlation id.
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse(IRoutingSource routingSource,
            CustomHeader customHeader,
            List<IAMessage> collection,
            bool moreRecordsAvailable,
            DateTime nextOffset)
            : base(
                TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse.Name,
                "application/json", routingSource.ReplyTo)
        {
            // Carrying over the request's correlation id lets the requester pair this response
            // with its request.
            CorrelationId = routingSource.CorrelationId;
			
			CustomHeader = customHeader;
			// The list reference is stored as given, so the caller's later edits to it are what
			// get serialized.
			Collection = collection;
			MoreRecordsAvailable = moreRecordsAvailable;
			NextOffset = nextOffset;
        }

        /// <summary>
        /// Use this constructor for error responses
        /// </summary>
        /// <param name="routingSource"></param>
        /// <param name="error">The error</param>
        public TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse(IRoutingSource routingSource,
            Error error)
            : base(
                TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse.Name,
                "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;

            // Only Error is assigned here. The body fields keep whatever MessageBody yields on
            // first access, which is defaults when BodyString is empty.
            Error = error;
        }
        #endregion

        #region Properties
        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return MessageBody.CustomHeader;}
            set { MessageBody.CustomHeader = value;}
        }
        [JsonIgnore]
        public List<IAMessage> Collection
        {
            get { return MessageBody.Collection;}
            set { MessageBody.Collection = value;}
        }
        [JsonIgnore]
        public bool MoreRecordsAvailable
        {
            get { return MessageBody.MoreRecordsAvailable;}
            set { MessageBody.MoreRecordsAvailable = value;}
        }
        [JsonIgnore]
        public DateTime NextOffset
        {
            get { return MessageBody.NextOffset;}
            set { MessageBody.NextOffset = value;}
        }

        /// <summary>
        /// Helper to fetch MessageBody
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody MessageBody
        {
            get
            {
                // The body is decoded at most once; after that, all properties and serialization
                // use this cached object.
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // An empty or null body string gives defaults: null header and collection,
                    // false flag, DateTime.MinValue. Otherwise the JSON is parsed with the shared
                    // default converters.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody>(
                            bodyString, MessageBase.DefaultConverters);
                }

                return _body;
            }
        }

        private TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody _body;

        #endregion

        #region Methods

        /// <summary>
        /// Used to serialize the message body to a byte[] to be sent in the transport frame.
        /// </summary>
        /// <returns>The message body as a byte[]</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body with the same converters used for parsing, encoded as
            // UTF-8.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, MessageBase.DefaultConverters));
        }

        #region LabVIEW serialization
        
        /// <summary>
        /// Rewrites the body bytes in place, going from default-form JSON through the typed body
        /// into the LabVIEW converter's form.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody message =
                        JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody>(
                             Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message,
                LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Reverses ToLv by parsing LabVIEW-form JSON and writing default-form JSON back into the
        /// same message.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody message = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes),
            LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, MessageBase.DefaultConverters));
        }


        #region String representation of messages

        /// <summary>
        /// Get a string representation of the body of the message
        /// </summary>
        /// <returns>A string representation of the message body</returns>
        public string GetBodyLogString()
        {
            // Each field is appended as "Name=value | " using the invariant culture, with a
            // trailing separator. Collection shows its List type name, not its items.
            var text = string.Empty;
            text += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			text += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
			text += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
			text += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
			
            return text;
        }

        #endregion
        #endregion

        #endregion

    }

    /// <summary>
    /// Class declaration for TDM_InformationAuditGetMessageCollectionForTaskExecutionResponse message body.
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForTaskExecutionResponseBody
    {
        /// <summary>
        /// Serializing this body class is what produces the sent JSON, and its property names
        /// become the JSON keys.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
        public List<IAMessage> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
        public DateTime NextOffset { get; set; }
    }
}
