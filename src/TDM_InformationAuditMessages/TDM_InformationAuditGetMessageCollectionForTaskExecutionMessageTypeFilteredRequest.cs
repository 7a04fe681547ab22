/*
 * Defines a request message that carries a custom header, a correlation GUID, a list of message
 * types, a timestamp and a record count. It moves that payload between typed properties, UTF-8
 * JSON bytes and a LabVIEW-oriented JSON form. The properties delegate to one body object that is
 * created or decoded on first use and then cached. The constructor, the property setters,
 * GetMessageBodyAsBytes and GetBodyLogString all share that cache. The static ToLv and FromLv
 * methods only rewrite a GenericMessage's bytes.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

using Newtonsoft.Json;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// The attribute uses the same Name constant that the building constructor passes to the base
    /// class, so the registered name matches the sent one.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest : RequestMessage
    {
        #region MessageInfo
        
        public const string Name = "TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest";
        
        private const string RoutingParam = "TDM_InformationAudit";
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Rebuilds a received request from header and bytes; the typed body is parsed from
        /// BodyString only when a property is first used.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest(MessageHeader header, byte[] body) : base(header, body)
        {
        }

        /// <summary>
        /// Builds a new outgoing request. Each assignment after the base call goes through a
        /// setter, so the first one creates the body that all later reads and serialization share.
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest(
            CustomHeader customHeader,
            GuidString correlationGuid,
            List<IAMessageType> messageTypes,
            DateTime timestamp,
            int numberOfRecords)
            : base(
                TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest.Name,
                "application/json", TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest.RoutingParam)
        {
			
			CustomHeader = customHeader;
			CorrelationGuid = correlationGuid;
			// The caller's list is stored by reference, not copied, so changes made to it before
			// sending show up in the serialized body.
			MessageTypes = messageTypes;
			Timestamp = timestamp;
			NumberOfRecords = numberOfRecords;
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
        public GuidString CorrelationGuid
        {
            get { return MessageBody.CorrelationGuid;}
            set { MessageBody.CorrelationGuid = value;}
        }
        [JsonIgnore]
        public List<IAMessageType> MessageTypes
        {
            get { return MessageBody.MessageTypes;}
            set { MessageBody.MessageTypes = value;}
        }
        [JsonIgnore]
        public DateTime Timestamp
        {
            get { return MessageBody.Timestamp;}
            set { MessageBody.Timestamp = value;}
        }
        [JsonIgnore]
        public int NumberOfRecords
        {
            get { return MessageBody.NumberOfRecords;}
            set { MessageBody.NumberOfRecords = value;}
        }

        /// <summary>
        /// Helper to fetch MessageBody
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody MessageBody
        {
            get
            {
                // The body is decoded at most once; after that, all properties and serialization
                // work on this cached instance, and BodyString is not read again.
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // A null or empty body string gives defaults: null header, GUID and type list,
                    // DateTime.MinValue and a zero count. Otherwise the JSON is parsed with the
                    // shared default converters.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody>(
                            bodyString, MessageBase.DefaultConverters);
                }

                return _body;
            }
        }
        
        private TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody _body;
        
        #endregion

        #region Methods

        /// <summary>
        /// Used to serialize the message body to a byte[] to be sent in the transport frame.
        /// </summary>
        /// <returns>The message body as a byte[]</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body with the same converters used to parse it, encoded as
            // UTF-8.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, MessageBase.DefaultConverters));
        }

        #region LabVIEW serialization
        
        /// <summary>
        /// Rewrites the generic message's body in place, from default-form JSON through the typed
        /// body into the LabVIEW converter's JSON form.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody message =
                        JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody>(
                             Encoding.UTF8.GetString(generic.BodyBytes), MessageBase.DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message,
                LabviewJsonConverter.Instance));
        }
        /// <summary>
        /// Reverses ToLv by parsing LabVIEW-form JSON and writing default-form JSON back into the
        /// same GenericMessage.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody message = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),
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
            // separator. The list is formatted through List<T>.ToString, so its type name appears
            // rather than its items, and null values print as empty.
            var text = string.Empty;
            text += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			text += string.Format(CultureInfo.InvariantCulture, "CorrelationGuid={0} | ", CorrelationGuid);
			text += string.Format(CultureInfo.InvariantCulture, "MessageTypes={0} | ", MessageTypes);
			text += string.Format(CultureInfo.InvariantCulture, "Timestamp={0} | ", Timestamp);
			text += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
			
            return text;
        }

        #endregion
        #endregion

        #endregion

    }

    /// <summary>
    /// Class declaration for TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequest message body.
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForTaskExecutionMessageTypeFilteredRequestBody
    {
        /// <summary>
        /// Serializing this body class is what produces the sent JSON, and its property names
        /// become the JSON keys.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
        public GuidString CorrelationGuid { get; set; }
        public List<IAMessageType> MessageTypes { get; set; }
        public DateTime Timestamp { get; set; }
        public int NumberOfRecords { get; set; }
    }
}
