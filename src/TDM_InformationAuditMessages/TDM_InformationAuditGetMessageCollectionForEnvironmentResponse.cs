/*
 * Defines the information-audit reply that returns a list of IAMessageExtendedForEnv records along
 * with a more-records flag and a DateTime offset. Instead of a fixed routing parameter, each
 * sender constructor addresses the reply to the IRoutingSource's ReplyTo and copies its
 * CorrelationId. One constructor fills the body. Another sets only an Error and leaves the body
 * untouched. Body values live in a lazily created body object, parsed from BodyString or created
 * empty, and GetMessageBodyAsBytes serializes that object. ToLv and FromLv re-encode raw
 * GenericMessage body bytes between DefaultConverters and LabviewJsonConverter JSON.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// Wrapper for the body of TDM_InformationAudit.TDM_InformationAuditGetMessageCollectionForEnvironmentResponse 
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        public List<IAMessageExtendedForEnv> Collection { get; set; }
        public bool MoreRecordsAvailable { get; set; }
        /// <summary>
        /// When the JSON omits it, this non-nullable DateTime is DateTime.MinValue.
        /// </summary>
        public DateTime NextOffset { get; set; }
    }

    /// <summary>
    /// DataFinder Information Audit Response
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.Message(Name = "TDM_InformationAuditGetMessageCollectionForEnvironmentResponse")]
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentResponse : ResponseMessage
    {
        #region Constants
        public const string Name = "TDM_InformationAuditGetMessageCollectionForEnvironmentResponse";
        #endregion

        #region Message Properties
        /// <summary>
        /// Each of these properties reads or writes the cached body, so even reading one triggers
        /// the lazy parse of BodyString.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get { return MessageBody.CustomHeader; } set { MessageBody.CustomHeader = value; } }
        [JsonIgnore]
        public List<IAMessageExtendedForEnv> Collection { get { return MessageBody.Collection; } set { MessageBody.Collection = value; } }
        [JsonIgnore]
        public bool MoreRecordsAvailable { get { return MessageBody.MoreRecordsAvailable; } set { MessageBody.MoreRecordsAvailable = value; } }
        [JsonIgnore]
        public DateTime NextOffset { get { return MessageBody.NextOffset; } set { MessageBody.NextOffset = value; } }
        #endregion

        #region Helper Members
        /// <summary>
        /// Accessor for message body.  Reads from the MessageBodyString
        /// private variable set at construction.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForEnvironmentResponseBody MessageBody
        {
            get
            {
                // Returning the cached instance keeps setter changes from being lost to a
                // re-parse.
                if (_body != null) return _body;

                var bodyString = BodyString;
                // An empty BodyString gives a body with a null Collection, MoreRecordsAvailable
                // false and NextOffset at DateTime.MinValue.
                _body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditGetMessageCollectionForEnvironmentResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentResponseBody>(bodyString, DefaultConverters);
                return _body;
            }
        }

        private TDM_InformationAuditGetMessageCollectionForEnvironmentResponseBody _body;
        #endregion

        #region Construction
        /// <summary>
        /// Constructor as called by the MessageFactory
        /// with the JSON Header and JSON Body strings
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForEnvironmentResponse(MessageHeader header, byte[] body) : base(header, body)
        { }

        /// <summary>
        /// Constructor as called by sender,
        /// where the ReplyTo is set from the Routing Source
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForEnvironmentResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, CustomHeader customHeader, List<IAMessageExtendedForEnv> collection, bool moreRecordsAvailable, DateTime nextOffset)
            : base(TDM_InformationAuditGetMessageCollectionForEnvironmentResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // The CorrelationId is copied from the routing source so the reply carries the same
            // correlation value as the request it answers, and the base constructor has already
            // taken ReplyTo as the destination.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            // The caller's list is stored by reference, so any items added to it before
            // serialization are included in the body.
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
            NextOffset = nextOffset;
        }

        // this is used to generate an error response
        public TDM_InformationAuditGetMessageCollectionForEnvironmentResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, Error error)
            : base(TDM_InformationAuditGetMessageCollectionForEnvironmentResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // Only the correlation value and Error are set. The body is never touched here, so if
            // BodyString is empty, serialization later yields a default body with a null
            // Collection.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        #endregion

        #region Message Handling
        protected override byte[] GetMessageBodyAsBytes()
        {
            // MessageBody is evaluated here, so an error response whose body was never accessed
            // still builds and serializes a body object.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Parses BodyBytes with DefaultConverters and replaces them with LabviewJsonConverter JSON
        /// of the same body type, dropping keys the body type does not declare.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// The reverse direction, from LabVIEW-converter JSON back to DefaultConverters JSON, in
        /// place on the GenericMessage.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }
        #endregion

        #region Logging
        /// <summary>
        /// Only body fields are logged; the Error and CorrelationId set by the constructors do not
        /// appear here.
        /// </summary>
        public string GetBodyLogString()
        {
            string retVal = "";
            retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            // A List<T> formats as its type name, so the individual records are not written to the
            // log.
            retVal += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
            retVal += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
            retVal += string.Format(CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
            return retVal;
        }
        #endregion
    }
}
