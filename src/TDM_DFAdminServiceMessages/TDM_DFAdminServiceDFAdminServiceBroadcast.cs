/*
 * Defines a broadcast message that carries a CustomHeader and a BroadcastAction, along with the
 * plain body class that holds those two values. The message class keeps a lazily built body
 * object. When a message is received, the body is parsed from the base class's BodyString on first
 * property access. When a message is sent, the body is filled through the property setters in the
 * constructor. GetMessageBodyAsBytes writes the cached body back out as UTF-8 JSON using
 * DefaultConverters. ToLv and FromLv work only on a GenericMessage's bytes, re-encoding the same
 * body shape between the DefaultConverters JSON form and the LabviewJsonConverter form.
 */
using System;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFAdminServiceMessages
{
    /// <summary>
    /// Wrapper for the body of TDM_DFAdminServiceBroadcast.TDM_DFAdminServiceDFAdminServiceBroadcast 
    /// </summary>
    public class TDM_DFAdminServiceDFAdminServiceBroadcastBody
    {
        /// <summary>
        /// Json.NET serializes and converts every public property of this class through ToLv and
        /// FromLv. A property added here can only be set or logged through the message class once a
        /// matching pass-through property and log line exist there.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
        public BroadcastAction Action { get; set; }
    }

    /// <summary>
    /// Broadcast message of the DFAdminService
    /// </summary>
    [NationalInstruments.Skyline.MessageBus.Message(Name = "TDM_DFAdminServiceDFAdminServiceBroadcast")]
    public class TDM_DFAdminServiceDFAdminServiceBroadcast : BroadcastMessage
    {
        #region Constants
        /// <summary>
        /// The Message attribute on the class repeats this text as a separate literal, so both need
        /// to change together on a rename.
        /// </summary>
        public const string Name = "TDM_DFAdminServiceDFAdminServiceBroadcast";
        private const string RoutingParam = "";
        #endregion

        #region Message Properties
        /// <summary>
        /// JsonIgnore keeps the pass-through properties out of any JSON made from the message
        /// object itself, so body values travel only inside the body bytes.
        /// </summary>
        [JsonIgnore]
        public CustomHeader CustomHeader { get { return MessageBody.CustomHeader; } set { MessageBody.CustomHeader = value; } }
        [JsonIgnore]
        public BroadcastAction Action { get { return MessageBody.Action; } set { MessageBody.Action = value; } }
        #endregion

        #region Helper Members
        /// <summary>
        /// Accessor for message body.  Reads from the MessageBodyString
        /// private variable set at construction.
        /// </summary>
        [JsonIgnore]
        private TDM_DFAdminServiceDFAdminServiceBroadcastBody MessageBody
        {
            get
            {
                // Once built, the body is reused for the object's lifetime, so values written
                // through the setters stay in place until GetMessageBodyAsBytes serializes them.
                if (_body != null) return _body;

                var bodyString = BodyString;
                // A null or empty BodyString gives a new body with default values instead of a
                // parse error. Any other text must be valid JSON for this body shape, or the
                // Json.NET call throws here, on first property access.
                _body = string.IsNullOrEmpty(bodyString) ? new TDM_DFAdminServiceDFAdminServiceBroadcastBody() : JsonConvert.DeserializeObject<TDM_DFAdminServiceDFAdminServiceBroadcastBody>(bodyString, DefaultConverters);
                return _body;
            }
        }

        private TDM_DFAdminServiceDFAdminServiceBroadcastBody _body;
        #endregion

        #region Construction
        /// <summary>
        /// Constructor as called by the MessageFactory
        /// with the JSON Header and JSON Body strings
        /// </summary>
        [JsonConstructor]
        public TDM_DFAdminServiceDFAdminServiceBroadcast(MessageHeader header, byte[] body) : base(header, body)
        { }

        /// <summary>
        /// Constructor as called by sender
        /// </summary>
        public TDM_DFAdminServiceDFAdminServiceBroadcast(CustomHeader customHeader, BroadcastAction action)
            : base(TDM_DFAdminServiceDFAdminServiceBroadcast.Name, "application/json", RoutingParam)
        {
            // The first setter call builds the cached body through MessageBody, and the second
            // writes into that same instance.
            CustomHeader = customHeader;
            Action = action;
        }
        #endregion

        #region Message Handling
        protected override byte[] GetMessageBodyAsBytes()
        {
            // The cached body is serialized here rather than BodyString, so any setter changes
            // made after receipt are included in the bytes.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, DefaultConverters));
        }

        /// <summary>
        /// Decodes BodyBytes as UTF-8 JSON using DefaultConverters and overwrites them with the
        /// same body written through LabviewJsonConverter. A null BodyBytes makes
        /// Encoding.GetString throw before any conversion happens.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceDFAdminServiceBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), DefaultConverters);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }

        /// <summary>
        /// Does the reverse of ToLv: it reads LabVIEW-converter JSON and writes DefaultConverters
        /// JSON back into the same GenericMessage.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var body = JsonConvert.DeserializeObject<TDM_DFAdminServiceDFAdminServiceBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);

            generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, DefaultConverters));
        }
        #endregion

        #region Logging
        /// <summary>
        /// Each field is formatted with the invariant culture and followed by " | ". A null value
        /// formats as empty text, so a missing header prints "CustomHeader= | ".
        /// </summary>
        public string GetBodyLogString()
        {
            string retVal = "";
            retVal += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            retVal += string.Format(CultureInfo.InvariantCulture, "Action={0} | ", Action);
            return retVal;
        }
        #endregion
    }
}
