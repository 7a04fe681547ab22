/*
 * Defines a bus request carrying a custom header and a task execution id. A plain body class gives
 * the JSON shape, and the message class exposes the body's fields. Every property reads and writes
 * through MessageBody, which parses the base's BodyString on first use and caches the result.
 * GetMessageBodyAsBytes turns that cached body back into UTF-8 JSON. ToLv and FromLv work on a
 * GenericMessage directly and re-encode its bytes between the default converters and
 * LabviewJsonConverter.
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
	/// <summary>
	/// Json.NET serializes these public properties. A fresh instance leaves both null.
	/// </summary>
	public class TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody
	{
		#region Generated
        public CustomHeader CustomHeader { get; set; }
        public GuidString TaskExecutionId { get; set; }
        public TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody()
        {
        }
		#endregion
	}
    [Message(Name = Name)]
    public class TDM_ASNodeAgentServiceCancelTaskExecutionRequest : RequestMessage
    {
        /// <summary>
        /// Passed to the base constructor as its routing argument by the field constructor only.
        /// </summary>
        private const string RoutingParam = "TDM_ASNodeAgentService";
        public const string Name = "TDM_ASNodeAgentServiceCancelTaskExecutionRequest";
        private TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody _body;
        #region Custom
        /// <summary>
        /// Wraps a received message without parsing it. The body is read from BodyString only when
        /// a property is first used.
        /// </summary>
        public TDM_ASNodeAgentServiceCancelTaskExecutionRequest(GenericMessage message) : base(message)
        {
        }
		#endregion
        #region Generated
        public TDM_ASNodeAgentServiceCancelTaskExecutionRequest(CustomHeader customHeader, GuidString taskExecutionId) : 
			base(Name, "application/json", RoutingParam)
		{
			// The first assignment calls MessageBody, so the body is created or parsed before
			// anything is stored into it.
			CustomHeader = customHeader;
			TaskExecutionId = taskExecutionId;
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
        private  TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody MessageBody
        {
            get
            {
                // Parsing happens once. After _body is set, later changes to BodyString are not
                // seen, and a null or empty body string gives an empty body without calling
                // Json.NET.
                if (_body == null)
                {
                    string str = BodyString;
                    _body = (String.IsNullOrEmpty(str)) ? new TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody() : JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody>(str, _converters);
                }
                return _body;
            }
        }
        #endregion
        #region GeneratedFunctions
        protected override byte[] GetMessageBodyAsBytes()
        {
            // Serializes the cached body rather than BodyString, so values set through the
            // properties are what appear in the bytes.
            return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
        }
        public static void ToLv(GenericMessage generic)
        {
            // Parses the bytes as UTF-8 JSON with the default converters and rewrites them in
            // LabviewJsonConverter form. FromLv below does the reverse. Bytes that are not valid
            // JSON for the body make Json.NET throw.
            TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, LabviewJsonConverter.Instance));
        }
        public static void FromLv(GenericMessage generic)
        {
            TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody body = JsonConvert.DeserializeObject<TDM_ASNodeAgentServiceCancelTaskExecutionRequestBody>(System.Text.Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body, _converters));
        }
        #endregion
        #endregion
        public String GetBodyLogString()
        {
            String logString = String.Empty;
            // Each field is written as Name=value followed by " | " in invariant culture.
            // String.Format prints a null argument as nothing, giving "CustomHeader= | ".
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
            logString += String.Format(System.Globalization.CultureInfo.InvariantCulture, "TaskExecutionId={0} | ", TaskExecutionId);
            return logString;
        }
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
		#region Generated

        #endregion
    }
}
