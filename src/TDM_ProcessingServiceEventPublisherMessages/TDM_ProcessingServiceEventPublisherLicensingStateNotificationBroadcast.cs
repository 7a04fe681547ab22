/*
 * Defines a broadcast whose JSON body holds a CustomHeader, a service name, an instance identifier
 * and an IsLicensed flag. The publishing constructor writes all four values through properties
 * that share one lazily decoded body cache. GetMessageBodyAsBytes serializes that cache as UTF-8
 * JSON with DefaultConverters, while a received message keeps its bytes undecoded until the first
 * property access. ToLv and FromLv rewrite a GenericMessage's body between DefaultConverters and
 * LabviewJsonConverter JSON.
 */
using System;
using System.Text;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary;



namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ProcessingServiceEventPublisherMessages
{
    #region snippet_TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcast_body
    /// <summary>
    /// This class contain the body of the message.
    /// </summary>
    public  class TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody
    {
            
        /// <summary>
        /// Standardized header with timestamps
        /// </summary>
        public CustomHeader CustomHeader { get; set; }

        /// <summary>
        /// Name of the processing service
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// InstanceId of the processing service
        /// </summary>
        public string InstanceId { get; set; }

        /// <summary>
        /// Is the service licensed
        /// </summary>
        public bool IsLicensed { get; set; }
    }
    #endregion

    #region snippet_TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcast
    /// <summary>
    /// The attribute and the publishing constructor both use Name, keeping registration and
    /// outgoing messages on one string.
    /// </summary>
    [MessageAttribute(Name = TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcast.Name)]
    public class TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcast : BroadcastMessage
    {
        /// <summary>
        ///Name of the Message.
        /// </summary>
        public const string Name = "TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcast";

        /// <summary>
        /// Routing parameter of the message.
        /// </summary>
        private const string RoutingParam = "";

        /// <summary>
        /// Local reference to the message body.
        /// </summary>
        private TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody _body;


        /// <summary>
        /// Receive-side constructor; nothing is parsed until a property is read or written.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcast(MessageHeader header, byte[] body)
            : base(header, body)
        {
        }

                        /// <summary>
        /// For use by the publisher
        /// </summary>
        /// <param name="customHeader">Standardized header with timestamps</param>
        /// <param name="serviceName">Name of the processing service</param>
        /// <param name="instanceId">InstanceId of the processing service</param>
        /// <param name="isLicensed">Is the service licensed</param>
        public TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcast(  CustomHeader customHeader,  string serviceName,  string instanceId,  bool isLicensed)
            : base(Name, ContentTypeJson, RoutingParam)
        {
            // The first assignment creates the cached body and the next three fill it, so all four
            // values land in one object before serialization.
            this.CustomHeader = customHeader;
            this.ServiceName = serviceName;
            this.InstanceId = instanceId;
            this.IsLicensed = isLicensed;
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
        /// Name of the processing service
        /// </summary>
        #region access_properties_getter_setters_ServiceName

        [JsonIgnore]
        public string ServiceName
        {
            get { return this.MessageBody.ServiceName; }
            set { this.MessageBody.ServiceName = value; }
        }
        #endregion



        /// <summary>
        /// InstanceId of the processing service
        /// </summary>
        #region access_properties_getter_setters_InstanceId

        [JsonIgnore]
        public string InstanceId
        {
            get { return this.MessageBody.InstanceId; }
            set { this.MessageBody.InstanceId = value; }
        }
        #endregion



        /// <summary>
        /// Is the service licensed
        /// </summary>
        #region access_properties_getter_setters_IsLicensed

        [JsonIgnore]
        public bool IsLicensed
        {
            // IsLicensed is a non-nullable bool. A body built from an empty BodyString, or decoded
            // from JSON lacking the field, reads as false, which cannot be told apart from an
            // explicit false.
            get { return this.MessageBody.IsLicensed; }
            set { this.MessageBody.IsLicensed = value; }
        }
        #endregion


        #region locals
        [JsonIgnore]
        private TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody MessageBody
        {
            get
            {
                // One decode per instance; afterwards all four property pairs read and write the
                // same object.
                if (this._body == null)
                {
                    string bodyString = this.BodyString;
                    // Empty input gives null CustomHeader, ServiceName and InstanceId, with
                    // IsLicensed false.
                    this._body = string.IsNullOrEmpty(bodyString)
                            ? new TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody()
                            : JsonConvert.DeserializeObject<TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody>(bodyString, DefaultConverters);
                }
                return this._body;
            }
        }

        /// <returns>byte[] body</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so values set after construction appear in the bytes.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this.MessageBody, DefaultConverters));
        }

        public static void ToLv(GenericMessage generic)
        {
            // Parses with DefaultConverters into the four-field body, then writes with
            // LabviewJsonConverter. BodyBytes is replaced only after both steps succeed.
            TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody body = JsonConvert.DeserializeObject<TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        public static void FromLv(GenericMessage generic)
        {
            // Reverse of ToLv, with the converters swapped.
            TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody body = JsonConvert.DeserializeObject<TDM_ProcessingServiceEventPublisherLicensingStateNotificationBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }

        /// <returns>message body as string</returns>
        public string GetBodyLogString()
        {
            // Fields appear in declaration order with a trailing separator. For example,
            // ServiceName "svc", InstanceId "7", IsLicensed true and a null header give
            // "CustomHeader= | ServiceName=svc | InstanceId=7 | IsLicensed=True | ".
            string outputString = String.Empty;
            outputString += String.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", this.CustomHeader);
            outputString += String.Format(CultureInfo.InvariantCulture, "ServiceName={0} | ", this.ServiceName);
            outputString += String.Format(CultureInfo.InvariantCulture, "InstanceId={0} | ", this.InstanceId);
            outputString += String.Format(CultureInfo.InvariantCulture, "IsLicensed={0} | ", this.IsLicensed);

            return outputString;
        }

        #endregion
    }
    #endregion

}
