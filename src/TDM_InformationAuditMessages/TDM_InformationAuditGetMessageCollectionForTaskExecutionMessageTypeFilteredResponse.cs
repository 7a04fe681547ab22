/*
 * Defines a response message that returns a custom header, a list of extended audit messages, a
 * more-records flag and a DateTime next offset. It can also be built as an error response. Both
 * building constructors address the reply to the routing source's ReplyTo and copy its
 * CorrelationId, so the reply is tied to its request. The properties share one lazily decoded body
 * object used for serialization and logging. ToLv and FromLv convert a GenericMessage's body
 * between the default and LabVIEW JSON forms.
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
    /// name and the sent name match.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse : ResponseMessage
    {
        #region MessageInfo
        
        public const string Name = "TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse";
        
        #endregion

        #region Constructors

        /// <summary>
        /// Rebuilds a received response from header and bytes; the typed body is parsed only when a
        /// property is first accessed.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse(MessageHeader header, byte[] body) : base(header, body)
        {
        }

        /// <summary>
        /// Builds a success response. The routing source supplies both the destination (ReplyTo)
        /// and the CorrelationId, so it must not be null.
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse(IRoutingSource routingSource,
            CustomHeader customHeader,
            List<IAMessageExtended> collection,
            bool moreRecordsAvailable,
            DateTime nextOffset)
            : base(
                TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse.Name,
                "application/json", routingSource.ReplyTo)
        {
            // Copying the request's correlation id is what lets the requester match this reply to
            // its request.
            CorrelationId = routingSource.CorrelationId;
			
			CustomHeader = customHeader;
			// The list is stored by reference, so later changes to it by the caller appear in the
			// sent body.
			Collection = collection;
			MoreRecordsAvailable = moreRecordsAvailable;
			NextOffset = nextOffset;
        }

        /// <summary>
        /// Use this constructor for error responses
        /// </summary>
        /// <param name="routingSource"></param>
        /// <param name="error">The error</param>
        public TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse(IRoutingSource routingSource,
            Error error)
            : base(
                TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse.Name,
                "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;

            // Only Error is set here. No body property is touched, so _body stays unset until
            // something reads a property or serializes the body.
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
        public List<IAMessageExtended> Collection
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
        private TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody MessageBody
        {
            get
            {
                // The body is decoded at most once, and later reads and serialization use this
                // cached instance.
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // An empty or null body string gives defaults: null header and collection,
                    // false flag, DateTime.MinValue offset. Otherwise the JSON is parsed with the
                    // shared default converters.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody>(
                            bodyString, MessageBase.DefaultConverters);
                }

                return _body;
            }
        }

        private TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody _body;

        #endregion

        #region Methods

        /// <summary>
        /// Used to serialize the message body to a byte[] to be sent in the transport frame.
        /// </summary>
        /// <returns>The message body as a byte[]</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so an error-only response sends a body built from
            // BodyString or from defaults.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, MessageBase.DefaultConverters));
        }

        #region LabVIEW serialization
        
        /// <summary>
        /// Rewrites the generic message's body in place, from default-form JSON through the typed
        /// body into the LabVIEW converter's form.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody message =
                        JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody>(
                             Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message,
                LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Reverses ToLv by parsing LabVIEW-form JSON and storing default-form JSON back into the
        /// same message.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody message = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes),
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
            // Appends each field as "Name=value | " with the invariant culture, leaving a trailing
            // separator. Collection prints its List type name rather than its items.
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
    /// Class declaration for TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponse message body.
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredResponseBody
    {
        /// <summary>
        /// Serializing this body class is what produces the sent JSON, and its property names
        /// become the JSON keys.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
        public List<IAMessageExtended> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
        public DateTime NextOffset { get; set; }
    }
}
