/*
 * Defines a reply message whose body holds only a CustomHeader. Both sending constructors address
 * it to the routing source's ReplyTo and copy its CorrelationId; one stores a header, the other
 * only an Error. The header lives in a lazily decoded body cache that GetMessageBodyAsBytes
 * serializes with DefaultConverters. ToLv and FromLv rewrite a GenericMessage's bytes between the
 * DefaultConverters and LabviewJsonConverter forms.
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
    #region snippet_TDM_InformationAuditResetStoreResponse_body
    /// <summary>
    /// This class contain the body of the message.
    /// </summary>
    public  class TDM_InformationAuditResetStoreResponseBody
    {
            
        /// <summary>
        /// Standardized header with timestamps
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }
    #endregion

    #region snippet_TDM_InformationAuditResetStoreResponse
    [MessageAttribute(Name = TDM_InformationAuditResetStoreResponse.Name)]
    public class TDM_InformationAuditResetStoreResponse : ResponseMessage
    {
        /// <summary>
        ///Name of the Message.
        /// </summary>
        public const string Name = "TDM_InformationAuditResetStoreResponse";

        /// <summary>
        /// Local reference to the message body.
        /// </summary>
        private TDM_InformationAuditResetStoreResponseBody _body;


        /// <summary>
        /// Receive path; decoding waits until CustomHeader is first used.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public TDM_InformationAuditResetStoreResponse(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// routingSource.ReplyTo is read in the base call, so a null routingSource throws before
        /// this body runs.
        /// </summary>
        public TDM_InformationAuditResetStoreResponse( NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource,   CustomHeader customHeader)
            : base(Name, ContentTypeJson, routingSource.ReplyTo)
        {
            this.CorrelationId = routingSource.CorrelationId;
            // This first setter call creates the cached body.
            this.CustomHeader = customHeader;
        }

        public TDM_InformationAuditResetStoreResponse( NationalInstruments.Skyline.MessageBus.Interfaces.IRoutingSource routingSource,   NationalInstruments.Skyline.MessageBus.Error error )
            : base ( Name, ContentTypeJson, routingSource.ReplyTo )
        {
            this.CorrelationId = routingSource.CorrelationId;
            // Error reply: the body is never set here, so reading CustomHeader later decodes
            // BodyString, giving a null header when it is empty.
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


        #region locals
        [JsonIgnore]
        private TDM_InformationAuditResetStoreResponseBody MessageBody
        {
            get
            {
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // A null or empty BodyString means a new body instead of a parse.
                    this._body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditResetStoreResponseBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditResetStoreResponseBody>(bodyString, DefaultConverters);
                }
                return this._body;
            }
        }

        /// <returns>byte[] body</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializing through MessageBody forces decoding if no property was accessed yet.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Decodes, parses with DefaultConverters and re-serializes with LabviewJsonConverter.
            // BodyBytes changes only if every step succeeds.
            TDM_InformationAuditResetStoreResponseBody body = JsonConvert.DeserializeObject<TDM_InformationAuditResetStoreResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Same flow as ToLv with the converters swapped.
            TDM_InformationAuditResetStoreResponseBody body = JsonConvert.DeserializeObject<TDM_InformationAuditResetStoreResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }

        /// <returns>message body as string</returns>
        public string GetBodyLogString()
        {
            string outputString = String.Empty;
            // A null header gives "CustomHeader= | ".
            outputString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);

            return outputString;
        }

        #endregion
    }
    #endregion

}
