/*
 * Defines a request message whose JSON body carries only a CustomHeader and which is sent with the
 * routing parameter "TDM_InformationAudit". The CustomHeader property reads and writes through a
 * lazily decoded, cached body object. GetMessageBodyAsBytes re-serializes that cache as UTF-8 JSON
 * with DefaultConverters. ToLv and FromLv are static and act on a GenericMessage's bytes, not on
 * an instance of this class.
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
    #region snippet_TDM_InformationAuditGetEnvironmentCollectionRequest_body
    /// <summary>
    /// This class contain the body of the message.
    /// </summary>
    public  class TDM_InformationAuditGetEnvironmentCollectionRequestBody
    {
            
        /// <summary>
        /// Standardized header with timestamps
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
    }
    #endregion

    #region snippet_TDM_InformationAuditGetEnvironmentCollectionRequest
    [MessageAttribute(Name = TDM_InformationAuditGetEnvironmentCollectionRequest.Name)]
    public class TDM_InformationAuditGetEnvironmentCollectionRequest : RequestMessage
    {
        /// <summary>
        ///Name of the Message.
        /// </summary>
        public const string Name = "TDM_InformationAuditGetEnvironmentCollectionRequest";

        /// <summary>
        /// Routing parameter of the message.
        /// </summary>
        private const string RoutingParam = "TDM_InformationAudit";

        /// <summary>
        /// Local reference to the message body.
        /// </summary>
        private TDM_InformationAuditGetEnvironmentCollectionRequestBody _body;


        /// <summary>
        /// Receive-side constructor. No decoding happens here, so a malformed body only surfaces as
        /// an exception on the first property access.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public TDM_InformationAuditGetEnvironmentCollectionRequest(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

        /// <summary>
        /// Send-side constructor: passes Name, the JSON content type and RoutingParam to the base,
        /// then stores the header, which builds the cached body on first use.
        /// </summary>
        public TDM_InformationAuditGetEnvironmentCollectionRequest(  CustomHeader customHeader)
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
        private TDM_InformationAuditGetEnvironmentCollectionRequestBody MessageBody
        {
            get
            {
                // Once _body holds an object, BodyString is not consulted again, so later getters
                // and GetMessageBodyAsBytes all see the same instance.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // Empty input gives a new body whose CustomHeader is null.
                    this._body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditGetEnvironmentCollectionRequestBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentCollectionRequestBody>(bodyString, DefaultConverters);
                }
                return this._body;
            }
        }

        /// <returns>byte[] body</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Writes the current cached body, including any header set after construction.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Round-trips the bytes through the body type: UTF-8 decode, parse with
            // DefaultConverters, re-serialize with LabviewJsonConverter, re-encode.
            TDM_InformationAuditGetEnvironmentCollectionRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Reverse direction: LabviewJsonConverter in, DefaultConverters out.
            TDM_InformationAuditGetEnvironmentCollectionRequestBody body = JsonConvert.DeserializeObject<TDM_InformationAuditGetEnvironmentCollectionRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }

        /// <returns>message body as string</returns>
        public string GetBodyLogString()
        {
            string outputString = String.Empty;
            // Yields a single pair, e.g. "CustomHeader= | " when the header is null.
            outputString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);

            return outputString;
        }

        #endregion
    }
    #endregion
}
