/*
 * Defines the reply carrying a ProcessedData value with a MoreRecords flag and an Int64
 * NextOffset. Its body class is the JSON shape. The response class reads and writes the body's
 * fields through MessageBody, which parses BodyString once on first access or starts from an empty
 * body. GetMessageBodyAsBytes serializes that cached body to UTF-8 JSON, and ToLv and FromLv
 * re-encode a GenericMessage's bytes between the default converters and LabviewJsonConverter. One
 * constructor fills the fields, the other sets only Error; both reply to routingSource.ReplyTo
 * with its CorrelationId.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using System;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_ASNodeAgentServiceMessages
{
	public class TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody
	{
		#region Generated
        public ProcessedData ProcessedData { get; set; }
        public Boolean MoreRecords { get; set; }
        /// <summary>
        /// Int64, like the request's Offset. A new body starts with a null ProcessedData, false
        /// MoreRecords and 0 NextOffset.
        /// </summary>
        public Int64 NextOffset { get; set; }
        public TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody()
        {
        }
		#endregion
	}
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse : ResponseMessage
    {
        public const string Name = "TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse";
        private TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody _body;
        #region Custom
        public TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse(GenericMessage message) : base(message)
        {
        }
		#endregion
        #region Generated
        public TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse(IRoutingSource routingSource, ProcessedData processedData, Boolean moreRecords, Int64 nextOffset) : 
			base(Name, "application/json", routingSource.ReplyTo)
        {
            // Taken from the routing source so the reply carries the same CorrelationId as the
            // request it answers.
            CorrelationId = routingSource.CorrelationId;
            ProcessedData = processedData;
            MoreRecords = moreRecords;
            NextOffset = nextOffset;
        }

        // This is the generalized Error constructor in the base
        public TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponse(IRoutingSource routingSource, Error error) : base(Name, "application/json", routingSource.ReplyTo)
        {
            CorrelationId = routingSource.CorrelationId;
            // Only Error is set; ProcessedData, MoreRecords and NextOffset are not touched.
            Error = error;
        }
		#region GeneratedProperties
        [JsonIgnore]
        public ProcessedData ProcessedData 
        {
            get { return MessageBody.ProcessedData; } 
            set { MessageBody.ProcessedData = value; }
        }
        [JsonIgnore]
        public Boolean MoreRecords 
        {
            get { return MessageBody.MoreRecords; } 
            set { MessageBody.MoreRecords = value; }
        }
        [JsonIgnore]
        public Int64 NextOffset 
        {
            get { return MessageBody.NextOffset; } 
            set { MessageBody.NextOffset = value; }
        }

        [JsonIgnore]
        private  TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody MessageBody
        {
            get
            {
                // Built once: a null or empty BodyString gives a new body, anything else is parsed
                // with the default converters, and the cached result hides later BodyString
                // changes.
                if (_body == null)
                {
                    string str = BodyString;
                    _body = (String.IsNullOrEmpty(str)) ? new TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody>(str, _converters);
                }
                return _body;
            }
        }
        #endregion
        #region GeneratedFunctions
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Uses the cached body, so values assigned through the properties are the ones
            // serialized.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        public static void ToLv(GenericMessage generic)
        {
            // Parses with the default converters and rewrites with LabviewJsonConverter. FromLv
            // below does the opposite, and both replace generic.BodyBytes in place.
            TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }
        public static void FromLv(GenericMessage generic)
        {
            TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataResponseBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion
        #endregion
        public String GetBodyLogString()
        {
            String logString = String.Empty;
            // ProcessedData prints through its own ToString. If that is not overridden, the log
            // shows only its type name, and null shows as empty.
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "ProcessedData={0} | ", ProcessedData);
            // Booleans log as True or False and NextOffset as plain digits, for example
            // "MoreRecords=True | NextOffset=200 | ".
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "MoreRecords={0} | ", MoreRecords);
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "NextOffset={0} | ", NextOffset);
            return logString;
        }
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
		#region Generated

        #endregion
    }
}
