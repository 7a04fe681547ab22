/*
 * Defines a reply carrying a CustomHeader and an AppEnvironmentCollection. Its sending
 * constructors take an IRoutingSource, address the reply to its ReplyTo and copy its
 * CorrelationId; one fills the body fields, the other sets only Error. Body fields are reached
 * through a lazily decoded cache that GetMessageBodyAsBytes serializes with DefaultConverters. The
 * static ToLv and FromLv methods convert a GenericMessage's body bytes between DefaultConverters
 * and LabviewJsonConverter JSON.
 */
using System;
using System.Text;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;



namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    #region snippet_TDM_InformationAuditGetEnvironmentCollectionResponse_body
    /// <summary>
    /// This class contain the body of the message.
    /// </summary>
    public  class TDM_InformationAuditGetEnvironmentCollectionResponseBody
    {
            
        /// <summary>
        /// Standardized header with timestamps
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Collection with latest InformationAudits assigned by App Environment
        /// </summary>
        public AppEnvironmentCollection Collection { get; set; }
    }
    #endregion

    #region snippet_TDM_InformationAuditGetEnvironmentCollectionResponse
    /// <summary>
    /// Unlike the requests, this has no fixed RoutingParam; the destination comes from the routing
    /// source handed to the constructor.
    /// </summary>
    [MessageAttribute(Name = TDM_InformationAuditGetEnvironmentCollectionResponse.Name)]
    public class TDM_InformationAuditGetEnvironmentCollectionResponse : ResponseMessage
    {
        /// <summary>
        ///Name of the Message.
        /// </summary>
        public const string Name = "TDM_InformationAuditGetEnvironmentCollectionResponse";

        /// <summary>
        /// Local reference to the message body.
        /// </summary>
        private TDM_InformationAuditGetEnvironmentCollectionResponseBody _body;


        /// <summary>
        /// Receive-side constructor; the body is decoded lazily on first property access.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public TDM_InformationAuditGetEnvironmentCollectionResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// Success reply. routingSource must be non-null, because ReplyTo is read in the base call
        /// before this body runs.
        /// </summary>
        public TDM_InformationAuditGetEnvironmentCollectionResponse( NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource,   CustomHeader customHeader,  AppEnvironmentCollection collection)
            : base(Name, ContentTypeJson, routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            this.CustomHeader = customHeader;
            this.Collection = collection;
        }

        public TDM_InformationAuditGetEnvironmentCollectionResponse( NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource,   NationalInstruments.Skyline.MessageBus.Error error )
            : base ( Name, ContentTypeJson, routingSource.ReplyTo )
        {
            // CorrelationId is copied here as well, so error and success replies carry the same
            // identifier from the routing source.
            this.CorrelationId = routingSource.CorrelationId;
            // No body field is set. CustomHeader and Collection on this instance are whatever
            // MessageBody decodes from BodyString, and both are null when it is empty.
            this.Error = error;
        }

        /// <summary>
        /// Standardized header with timestamps
        /// </summary>
        #region access_properties_getter_setters_CustomHeader

        [JsonIgnore]
        public CustomHeader CustomHeader
        {
            get { return this.MessageBody.CustomHeader; }
            set { this.MessageBody.CustomHeader = value; }
        }
        #endregion



        /// <summary>
        /// Collection with latest InformationAudits assigned by App Environment
        /// </summary>
        #region access_properties_getter_setters_Collection

        [JsonIgnore]
        public AppEnvironmentCollection Collection
        {
            // Like CustomHeader, reading or writing this forces the body decode if it has not
            // happened yet.
            get { return this.MessageBody.Collection; }
            set { this.MessageBody.Collection = value; }
        }
        #endregion


        #region locals
        [JsonIgnore]
        private TDM_InformationAuditGetEnvironmentCollectionResponseBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // Empty input gives a body with both CustomHeader and Collection null.
                    this._body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditGetEnvironmentCollectionResponseBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentCollectionResponseBody>(bodyString, DefaultConverters);
                }
                return this._body;
            }
        }

        /// <returns>byte[] body</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes whatever the cache holds, both fields included.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Parsing happens before the assignment, so a failure leaves generic.BodyBytes
            // untouched.
            TDM_InformationAuditGetEnvironmentCollectionResponseBody body = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Inverse of ToLv, with the converters swapped.
            TDM_InformationAuditGetEnvironmentCollectionResponseBody body = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentCollectionResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }

        /// <returns>message body as string</returns>
        public string GetBodyLogString()
        {
            string outputString = String.Empty;
            // Each field is formatted through String.Format. For example, a null header and
            // collection give "CustomHeader= | Collection= | ".
            outputString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            outputString += String.Format(CultureInfo.InvariantCulture, "Collection={0} | ", this.Collection);

            return outputString;
        }

        #endregion
    }
    #endregion

}
