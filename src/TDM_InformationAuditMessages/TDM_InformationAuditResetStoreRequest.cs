/*
 * Defines a request whose body holds just a CustomHeader, routed with "TDM_InformationAudit".
 * Building one for sending stores the header in a cached body object, which GetMessageBodyAsBytes
 * turns into UTF-8 JSON via DefaultConverters. Building one from a received header and bytes
 * leaves decoding to the first property access. ToLv and FromLv convert a GenericMessage's bytes
 * between DefaultConverters and LabviewJsonConverter JSON.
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
    #region snippet_TDM_InformationAuditResetStoreRequest_body
    /// <summary>
    /// This class contain the body of the message.
    /// </summary>
    public  class TDM_InformationAuditResetStoreRequestBody
    {
            
        /// <summary>
        /// Standardized header with timestamps
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }
    #endregion

    #region snippet_TDM_InformationAuditResetStoreRequest
    /// <summary>
    /// The attribute and the sending constructor both take the Name constant, so registration and
    /// outgoing messages always use the same string.
    /// </summary>
    [MessageAttribute(Name = TDM_InformationAuditResetStoreRequest.Name)]
    public class TDM_InformationAuditResetStoreRequest : RequestMessage
    {
        /// <summary>
        ///Name of the Message.
        /// </summary>
        public const string Name = "TDM_InformationAuditResetStoreRequest";

        /// <summary>
        /// Routing parameter of the message.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Local reference to the message body.
        /// </summary>
        private TDM_InformationAuditResetStoreRequestBody _body;


        [Newtonsoft.Json.JsonConstructor]
        public TDM_InformationAuditResetStoreRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// Assigning CustomHeader here creates the cached body, so GetMessageBodyAsBytes later
        /// serializes the given header.
        /// </summary>
        public TDM_InformationAuditResetStoreRequest(  CustomHeader customHeader)
            : base(Name, ContentTypeJson, RoutingParam)
        {
            this.CustomHeader = customHeader;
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
        private TDM_InformationAuditResetStoreRequestBody MessageBody
        {
            get
            {
                // The null check keeps one body object per instance, shared by the setter and the
                // serializer.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // Parsing uses DefaultConverters, the same set GetMessageBodyAsBytes writes
                    // with.
                    this._body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditResetStoreRequestBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditResetStoreRequestBody>(bodyString, DefaultConverters);
                }
                return this._body;
            }
        }

        /// <returns>byte[] body</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Static and instance-free: the GenericMessage is changed in place, and a parse
            // exception escapes before BodyBytes is overwritten.
            TDM_InformationAuditResetStoreRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditResetStoreRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // LabviewJsonConverter parses, DefaultConverters writes.
            TDM_InformationAuditResetStoreRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditResetStoreRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }

        /// <returns>message body as string</returns>
        public string GetBodyLogString()
        {
            string outputString = String.Empty;
            // The invariant culture keeps the text independent of the current thread's culture
            // settings.
            outputString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);

            return outputString;
        }

        #endregion
    }
    #endregion
}
