/*
 * Defines a request message that carries a custom header, a start time, an end time, a record
 * count and an offset. It converts that payload between typed properties, UTF-8 JSON bytes and a
 * LabVIEW-oriented JSON form. All public properties read and write one lazily created body object,
 * which the constructor, GetMessageBodyAsBytes and GetBodyLogString share. ToLv and FromLv work on
 * a GenericMessage instead and never touch that cache. Values are stored as given, and nothing
 * here checks their order or sign.
 */
using System;
using System.Text;
using System.Globalization;

using Newtonsoft.Json;

using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_InformationAuditMessages
{
    /// <summary>
    /// The attribute uses the same Name constant that the building constructor passes to the base
    /// class, so the registered name and the sent name cannot drift apart.
    /// </summary>
    [Message(Name = Name)]
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequest : RequestMessage
    {
        #region MessageInfo
        
        public const string Name = "TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequest";
        
        private const string RoutingParam = "TDM_InformationAudit";
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Rebuilds a received request from its header and raw body, and does no parsing itself;
        /// the typed body is decoded from BodyString on the first property read or write.
        /// </summary>
        [JsonConstructor]
        public TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequest(MessageHeader header, byte[] body) : base(header, body)
        {
        }

        /// <summary>
        /// Builds a new outgoing JSON request. The base call runs first, then each assignment goes
        /// through a setter, and the first setter makes MessageBody create the body object that
        /// serialization later reads.
        /// </summary>
        public TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequest(
            CustomHeader customHeader,
            DateTime startTime,
            DateTime endTime,
            int numberOfRecords,
            long offset)
            : base(
                TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequest.Name,
                "application/json", TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequest.RoutingParam)
        {
			
			CustomHeader = customHeader;
			StartTime = startTime;
			EndTime = endTime;
			NumberOfRecords = numberOfRecords;
			Offset = offset;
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
        public DateTime StartTime
        {
            get { return MessageBody.StartTime;}
            set { MessageBody.StartTime = value;}
        }
        [JsonIgnore]
        public DateTime EndTime
        {
            get { return MessageBody.EndTime;}
            set { MessageBody.EndTime = value;}
        }
        [JsonIgnore]
        public int NumberOfRecords
        {
            get { return MessageBody.NumberOfRecords;}
            set { MessageBody.NumberOfRecords = value;}
        }
        [JsonIgnore]
        public long Offset
        {
            get { return MessageBody.Offset;}
            set { MessageBody.Offset = value;}
        }

        /// <summary>
        /// Helper to fetch MessageBody
        /// </summary>
        [JsonIgnore]
        private TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody MessageBody
        {
            get
            {
                // The body is decoded at most once; after _body is set, every property and
                // GetMessageBodyAsBytes use this object, and BodyString is not read again.
                if (_body == null)
                {
                    var bodyString = BodyString;
                    // A null or empty body string gives a body with default values: a null header,
                    // DateTime.MinValue for both times, and zero count and offset. Otherwise the
                    // JSON is parsed with the shared default converters.
                    _body = string.IsNullOrEmpty(bodyString)
                        ? new TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody()
                        : JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody>(
                            bodyString, MessageBase.DefaultConverters);
                }

                return _body;
            }
        }
        
        private TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody _body;
        
        #endregion

        #region Methods

        /// <summary>
        /// Used to serialize the message body to a byte[] to be sent in the transport frame.
        /// </summary>
        /// <returns>The message body as a byte[]</returns>
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body with the converters used to parse it, so the values set
            // through properties are the ones sent.
            return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, MessageBase.DefaultConverters));
        }

        #region LabVIEW serialization
        
        /// <summary>
        /// Rewrites the generic message's body in place, going from default-form JSON through the
        /// typed body to JSON produced by the LabVIEW converter.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody message =
                        JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody>(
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
            TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody message = JsonConvert.DeserializeObject<TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes),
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
            // Each field is appended as "Name=value | ", so the result ends with a separator. With
            // the invariant culture, a count of 50 gives "NumberOfRecords=50 | " on any machine,
            // and a null header prints as an empty value.
            var text = string.Empty;
            text += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			text += string.Format(CultureInfo.InvariantCulture, "StartTime={0} | ", StartTime);
			text += string.Format(CultureInfo.InvariantCulture, "EndTime={0} | ", EndTime);
			text += string.Format(CultureInfo.InvariantCulture, "NumberOfRecords={0} | ", NumberOfRecords);
			text += string.Format(CultureInfo.InvariantCulture, "Offset={0} | ", Offset);
			
            return text;
        }

        #endregion
        #endregion

        #endregion

    }

    /// <summary>
    /// Class declaration for TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequest message body.
    /// </summary>
    public class TDM_InformationAuditGetMessageCollectionForEnvironmentStartEndTimeRequestBody
    {
        /// <summary>
        /// Serializing this body class is what produces the sent JSON, and its property names
        /// become the JSON keys.
        /// </summary>
        public CustomHeader CustomHeader { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int NumberOfRecords { get; set; }
        public long Offset { get; set; }
    }
}
