/*
 * Defines an information-audit reply whose body holds a list of IAMessage records and a
 * MoreRecordsAvailable flag, with no offset field. Responses are addressed to the ReplyTo of the
 * IRoutingSource passed in, and they carry that source's CorrelationId. A normal constructor fills
 * the body through property setters. An error constructor sets only Error. Properties read through
 * a lazily created body that is parsed once from BodyString or created empty, and
 * GetMessageBodyAsBytes serializes that same body. The static ToLv and FromLv methods convert
 * GenericMessage body bytes between default and LabVIEW JSON encodings.
 */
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
    /// Wrapper for the body of TDM_InformationAudit.TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse 
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponseBody
    {
        public CustomHeader CustomHeader { get; set; }
        /// <summary>
        /// The element type here is IAMessage, not the IAMessageExtendedForEnv used by the other
        /// collection response, so the two replies are not interchangeable on the wire.
        /// </summary>
        public List<IAMessage> Collection { get; set; }
        /// <summary>
        /// A missing key deserializes as false.
        /// </summary>
        public bool MoreRecordsAvailable { get; set; }
    }

    /// <summary>
    /// DataFinder Information Audit Response
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.Message(Name = "TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse")]
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse : ResponseMessage
    {
        #region Constants
        public const string Name = "TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse";
        #endregion

        #region Message Properties
        /// <summary>
        /// These properties have no backing fields on the message; they delegate entirely to the
        /// cached body object.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get { return MessageBody.CustomHeader; } set { MessageBody.CustomHeader = value; } }
        [JsonIgnore]
        public List<IAMessage> Collection { get { return MessageBody.Collection; } set { MessageBody.Collection = value; } }
        [JsonIgnore]
        public bool MoreRecordsAvailable { get { return MessageBody.MoreRecordsAvailable; } set { MessageBody.MoreRecordsAvailable = value; } }
        #endregion

        #region Helper Members
        /// <summary>
        /// Accessor for message body.  Reads from the MessageBodyString
        /// private variable set at construction.
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponseBody MessageBody
        {
            get
            {
                // The body is built at most once per message object, on whichever property access
                // comes first.
                if (_body != null) return _body;

                var bodyString = BodyString;
                // If BodyString has text, Json.NET must be able to map it to this body type, or
                // the first property access throws. Empty text gives a body with a null Collection
                // and a false flag.
                _body = string.IsNullOrEmpty(bodyString) ? new TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponseBody() : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponseBody>(bodyString, DefaultConverters);
                return _body;
            }
        }

        private TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponseBody _body;
        #endregion

        #region Construction
        /// <summary>
        /// Constructor as called by the MessageFactory
        /// with the JSON Header and JSON Body strings
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse(MessageHeader header, byte[] body) : base(header, body)
        { }

        /// <summary>
        /// Constructor as called by sender,
        /// where the ReplyTo is set from the Routing Source
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, CustomHeader customHeader, List<IAMessage> collection, bool moreRecordsAvailable)
            : base(TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // The reply reuses the request's CorrelationId, while the base constructor has already
            // used the routing source's ReplyTo as the destination.
            CorrelationId = routingSource.CorrelationId;
            CustomHeader = customHeader;
            // The list is stored as given, not copied.
            Collection = collection;
            MoreRecordsAvailable = moreRecordsAvailable;
        }

        // this is used to generate an error response
        public TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse(NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource, Error error)
            : base(TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponse.Name, "application/json", routingSource.ReplyTo)
        {
            // Only Error and the correlation value are set. Body properties stay at their defaults
            // unless assigned afterwards through the public setters.
            CorrelationId = routingSource.CorrelationId;
            Error = error;
        }
        #endregion

        #region Message Handling
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body is always what is written, so an error response still produces a
            // body, built from BodyString or created empty on demand.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Re-encodes BodyBytes from DefaultConverters JSON to LabviewJsonConverter JSON by way of
        /// the body type.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Re-encodes BodyBytes from LabviewJsonConverter JSON to DefaultConverters JSON.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }
        #endregion

        #region Logging
        /// <summary>
        /// Builds a " | "-separated text of the three body fields under the invariant culture. A
        /// false flag prints as "MoreRecordsAvailable=False | ".
        /// </summary>
        public string GetBodyLogString()
        {
            string retVal = "";
            retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            retVal += string.Format(CultureInfo.InvariantCulture, "Collection={0} | ", Collection);
            retVal += string.Format(CultureInfo.InvariantCulture, "MoreRecordsAvailable={0} | ", MoreRecordsAvailable);
            return retVal;
        }
        #endregion
    }
}
