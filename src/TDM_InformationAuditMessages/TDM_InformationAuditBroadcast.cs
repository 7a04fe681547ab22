/*
 * Wraps a broadcast whose JSON body holds a CustomHeader and a BroadcastAction. The public
 * properties read and write through a private MessageBody getter. That getter decodes the base
 * BodyString once and caches the result, and GetMessageBodyAsBytes serializes the cached object
 * back to UTF-8 JSON with DefaultConverters. The static ToLv and FromLv methods work on a
 * GenericMessage instead of an instance, rewriting its body bytes between the DefaultConverters
 * form and the LabviewJsonConverter form.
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
    #region snippet_TDM_InformationAuditBroadcast_body
    /// <summary>
    /// This class contain the body of the message.
    /// </summary>
    public  class TDM_InformationAuditInformationAuditBroadcastBody
    {
            
        /// <summary>
        /// Standardized header with timestamps
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Action to take
        /// </summary>
        public BroadcastAction Action { get; set; }
    }
    #endregion

    #region snippet_TDM_InformationAuditInformationAuditBroadcast
    [MessageAttribute(Name = TDM_InformationAuditInformationAuditBroadcast.Name)]
    public class TDM_InformationAuditInformationAuditBroadcast : BroadcastMessage
    {
        /// <summary>
        ///Name of the Message.
        /// </summary>
        public const string Name = "TDM_InformationAuditInformationAuditBroadcast";

        /// <summary>
        /// Routing parameter of the message.
        /// </summary>
        private const string RoutingParam = "";

        /// <summary>
        /// Local reference to the message body.
        /// </summary>
        private TDM_InformationAuditInformationAuditBroadcastBody _body;


        /// <summary>
        /// Used for received messages: the header and bytes go straight to the base, and the body
        /// stays undecoded until a property is first read or written.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public TDM_InformationAuditInformationAuditBroadcast(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

                        /// <summary>
        /// For use by the publisher
        /// </summary>
        /// <param name="customHeader">Standardized header with timestamps</param>
        /// <param name="action">Action to take</param>
        public TDM_InformationAuditInformationAuditBroadcast(  CustomHeader customHeader,  BroadcastAction action)
            : base(Name, ContentTypeJson, RoutingParam)
        {
            // Each assignment goes through MessageBody, so the first one creates the cached body
            // object before any value is stored in it.
            this.CustomHeader = customHeader;
            this.Action = action;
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
        /// Action to take
        /// </summary>
        #region access_properties_getter_setters_Action

        [JsonIgnore]
        public BroadcastAction Action
        {
            get { return this.MessageBody.Action; }
            set { this.MessageBody.Action = value; }
        }
        #endregion


        #region locals
        [JsonIgnore]
        private TDM_InformationAuditInformationAuditBroadcastBody MessageBody
        {
            get
            {
                // Decoding runs only while _body is null. Later reads return the same object, so
                // edits made through the setters persist until the body is serialized.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // A null or empty BodyString gives a fresh body with default fields instead of
                    // a parse attempt.
                    this._body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_InformationAuditInformationAuditBroadcastBody()
                            : JsonConvert.DeserializeObject<TDM_InformationAuditInformationAuditBroadcastBody>(bodyString, DefaultConverters);
                }
                return this._body;
            }
        }

        /// <returns>byte[] body</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // This serializes the cache, so setter changes are included. If nothing has touched
            // the body yet, BodyString is first decoded and then re-encoded.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Parses with DefaultConverters, then writes back with LabviewJsonConverter. BodyBytes
            // is assigned only after both steps succeed, so a parse exception leaves it unchanged.
            TDM_InformationAuditInformationAuditBroadcastBody body = JsonConvert.DeserializeObject<TDM_InformationAuditInformationAuditBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Same steps as ToLv with the two converters swapped.
            TDM_InformationAuditInformationAuditBroadcastBody body = JsonConvert.DeserializeObject<TDM_InformationAuditInformationAuditBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }

        /// <returns>message body as string</returns>
        public string GetBodyLogString()
        {
            // Emits one "Name=value | " pair per field in declaration order, trailing separator
            // included. A null field prints as empty, e.g. a missing header gives "CustomHeader= |
            // Action=... | ".
            string outputString = String.Empty;
            outputString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            outputString += String.Format(CultureInfo.InvariantCulture, "Action={0} | ", this.Action);

            return outputString;
        }

        #endregion
    }
    #endregion

}
