/*
 * Defines the reply that returns a list of ASMessage items in Reults, together with MoreRecords
 * and a DateTime NextOffset. Its properties read and write a body object that MessageBody parses
 * lazily from BodyString and caches. GetMessageBodyAsBytes serializes that cached body as UTF-8
 * JSON with the default converters. ToLv and FromLv convert a GenericMessage's bytes between that
 * form and LabviewJsonConverter form. Both constructors send the reply to routingSource.ReplyTo
 * and copy its CorrelationId; one fills the three fields, the other sets only Error.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;

using System.Collections.Generic;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse : ResponseMessage
    {
        public const string Name = "TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse";
        /// <summary>
        /// Cached body, null until MessageBody is first read.
        /// </summary>
        private TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody _body;
        #region Custom
        public TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse(GenericMessage message) : base(message)
        {
        }
		#endregion
        #region Generated
        public TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse(IRoutingSource routingSource, List<ASMessage> reults, bool moreRecords, DateTime nextOffset) : 
			base(Name, "application/json", routingSource.ReplyTo)
        {
            // Copied from the routing source so the reply can be paired with its request.
            CorrelationId = routingSource.CorrelationId;
            Reults = reults;
            MoreRecords = moreRecords;
            NextOffset = nextOffset;
        }

        // This is the generalized Error constructor in the base
        public TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // Only Error is set here. Reults, MoreRecords and NextOffset are not touched.
            Error = error;
        }
		#region GeneratedProperties
        [JsonIgnore]
        public List<ASMessage> Reults
        {
            get { return MessageBody.Reults; }
            set { MessageBody.Reults = value; }
        }
        [JsonIgnore]
        public bool MoreRecords
        {
            get { return MessageBody.MoreRecords; }
            set { MessageBody.MoreRecords = value; }
        }
        [JsonIgnore]
        public DateTime NextOffset
        {
            get { return MessageBody.NextOffset; }
            set { MessageBody.NextOffset = value; }
        }

        [JsonIgnore]
        private  TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody MessageBody
        {
            get
            {
                // A null or empty BodyString makes a new body; otherwise it is parsed once with
                // the default converters. The result is kept, so later BodyString changes are
                // ignored.
                if (_body == null)
                {
                    string str = BodyString;
                    _body = (String.IsNullOrEmpty(str)) ? new TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody>(str, _converters);
                }
                return _body;
            }
        }
        #endregion
        #region GeneratedFunctions
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so values set through the properties, not the original
            // BodyString, end up in the bytes.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        public static void ToLv(GenericMessage generic)
        {
            // Round-trips the bytes through the body type: parsed with the default converters,
            // written back with LabviewJsonConverter. FromLv below swaps the two.
            TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }
        public static void FromLv(GenericMessage generic)
        {
            TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionNotificationListResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion
        #endregion
        public String GetBodyLogString()
        {
            String logString = String.Empty;
            // A List prints through its ToString, which gives the type name, so this logs
            // "Reults=System.Collections.Generic.List`1[...] | " and never the items. A null list
            // prints as empty.
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "Reults={0} | ", Reults);
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "MoreRecords={0} | ", MoreRecords);
            // DateTime is formatted with the invariant culture's general pattern, month/day/year
            // then 24-hour time, whatever the machine's locale.
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
            return logString;
        }
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
		#region Generated

        #endregion
    }
}
