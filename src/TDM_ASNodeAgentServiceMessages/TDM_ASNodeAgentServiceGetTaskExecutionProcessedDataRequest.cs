/*
 * Defines a request for processed data of one task execution, with a custom header, an Int64
 * Offset and an Int32 Limit. The body class is the JSON shape. The message class exposes its
 * fields as properties that go through MessageBody, which builds or parses the body from
 * BodyString on first access and then keeps it. GetMessageBodyAsBytes writes the kept body as
 * UTF-8 JSON, and ToLv and FromLv convert a GenericMessage's bytes between the default converters
 * and LabviewJsonConverter.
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
	public class TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody
	{
		#region Generated
        public CustomHeader CustomHeader { get; set; }
        public GuidString TaskExecutionId { get; set; }
        /// <summary>
        /// Offset is Int64, the same type as the response's NextOffset, while Limit is Int32. A new
        /// body holds 0 for both.
        /// </summary>
        public Int64 Offset { get; set; }
        public Int32 Limit { get; set; }
        public TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody()
        {
        }
		#endregion
	}
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest : RequestMessage
    {
        /// <summary>
        /// Passed to the base as the routing argument for requests built from fields. The
        /// GenericMessage constructor does not use it.
        /// </summary>
        private const string RoutingParam = "TDM_ASNodeAgentService";
        public const string Name = "TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest";
        private TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody _body;
        #region Custom
        /// <summary>
        /// Keeps the received message as it is; nothing is parsed until a property is read or set.
        /// </summary>
        public TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest(GenericMessage message) : base(message)
        {
        }
		#endregion
        #region Generated
        public TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequest(CustomHeader customHeader, GuidString taskExecutionId, Int64 offset, Int32 limit) : 
			base(Name, "application/json", RoutingParam)
		{
			// The first assignment calls MessageBody, so the body exists before any field is
			// stored, and the order of the four assignments does not change the result.
			CustomHeader = customHeader;
			TaskExecutionId = taskExecutionId;
			Offset = offset;
			Limit = limit;
        }
		#region GeneratedProperties
        [JsonIgnore]
        public CustomHeader CustomHeader 
        {
            get { return MessageBody.CustomHeader; } 
            set { MessageBody.CustomHeader = value; }
        }
        [JsonIgnore]
        public GuidString TaskExecutionId 
        {
            get { return MessageBody.TaskExecutionId; } 
            set { MessageBody.TaskExecutionId = value; }
        }
        [JsonIgnore]
        public Int64 Offset 
        {
            get { return MessageBody.Offset; } 
            set { MessageBody.Offset = value; }
        }
        [JsonIgnore]
        public Int32 Limit 
        {
            get { return MessageBody.Limit; } 
            set { MessageBody.Limit = value; }
        }

        [JsonIgnore]
        private  TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody MessageBody
        {
            get
            {
                // Runs once. A null or empty BodyString gives a new body with a null header and id
                // and zero Offset and Limit; otherwise Json.NET parses it with the default
                // converters.
                if (_body == null)
                {
                    string str = BodyString;
                    _body = (String.IsNullOrEmpty(str)) ? new TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody>(str, _converters);
                }
                return _body;
            }
        }
        #endregion
        #region GeneratedFunctions
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body, so the bytes reflect property writes rather than the
            // BodyString the message arrived with.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        public static void ToLv(GenericMessage generic)
        {
            // Decodes the bytes as UTF-8, parses them with the default converters and re-encodes
            // them in LabviewJsonConverter form. FromLv below swaps the converters, and malformed
            // JSON makes Json.NET throw.
            TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }
        public static void FromLv(GenericMessage generic)
        {
            TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceGetTaskExecutionProcessedDataRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion
        #endregion
        public String GetBodyLogString()
        {
            String logString = String.Empty;
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", TaskExecutionId);
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "Offset={0} | ", Offset);
            // Numbers use the invariant culture, so Offset 1000 and Limit 50 log as "Offset=1000 |
            // Limit=50 | ", with no group separators and a trailing separator.
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "Limit={0} | ", Limit);
            return logString;
        }
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
		#region Generated

        #endregion
    }
}
