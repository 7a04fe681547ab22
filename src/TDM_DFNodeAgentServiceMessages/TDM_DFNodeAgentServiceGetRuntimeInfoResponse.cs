/*
 * Reply describing a server's runtime state: a custom header, a ServerStatus, a DFDetailedStatus
 * and a text message, all stored in a body object rather than in fields of the message. Every
 * property forwards to MessageBody, which deserializes BodyString once and caches the result, and
 * GetMessageBodyAsBytes writes that cached body back as UTF-8 JSON. Replies go to the requester's
 * ReplyTo with its correlation id, and a separate constructor makes error replies. ToLv and FromLv
 * re-encode raw GenericMessage bytes between the default and LabVIEW converters.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DFNodeAgentServiceMessages
{
	[Message(Name = "TDM_DFNodeAgentServiceGetRuntimeInfoResponse")]
	public class TDM_DFNodeAgentServiceGetRuntimeInfoResponse : ResponseMessage
	{
        private static readonly JsonConverter[] _converters = DefaultConverters;
        public const string Name = "TDM_DFNodeAgentServiceGetRuntimeInfoResponse";
        /// <summary>
        /// Lazily filled cache of the body; the deserialization constructor leaves it null.
        /// </summary>
        private TDM_DFNodeAgentServiceGetRuntimeInfoResponseBody _body;

        //
        // Summary:
        //     Deserialization constructor, used by the MessageBus to create a strongly typed
        //     message after receiving a generic message from the bus.
        //
        // Parameters:
        //   message:
        //     The generic message received by the MessageBus.
        public TDM_DFNodeAgentServiceGetRuntimeInfoResponse(GenericMessage message)
            :base(message)
		{
        }

        /// <summary>
        /// The four body values are stored as given, with no checks. A null couldnotStartMessage is
        /// kept and, under Json.NET's default settings, written as a JSON null.
        /// </summary>
        public TDM_DFNodeAgentServiceGetRuntimeInfoResponse(
            IRoutingSource routingSource,
            CustomHeader customHeader,
            ServerStatus status,
            DFDetailedStatus detailedStatus,
            string couldnotStartMessage)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
				CorrelationId = routingSource.CorrelationId;
				CustomHeader = customHeader;
				Status = status;
				DetailedStatus = detailedStatus;
				CouldnotStartMessage = couldnotStartMessage;
		}

        /// <summary>
        /// This constructor can only be used to create error response messages
        /// </summary>
        public TDM_DFNodeAgentServiceGetRuntimeInfoResponse(
            IRoutingSource routingSource,
            Error error)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
				// Only CorrelationId and Error are set; the status fields stay as MessageBody
				// yields them when first read.
				CorrelationId = routingSource.CorrelationId;
				Error = error;
        }

		#region Body Property Accessors

		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get
			{
				return MessageBody.CustomHeader;
			}
			set
			{
				MessageBody.CustomHeader = value;
			}
		}

		[JsonIgnore]
		public ServerStatus Status
		{
			get
			{
				return MessageBody.Status;
			}
			set
			{
				MessageBody.Status = value;
			}
		}

		[JsonIgnore]
		public DFDetailedStatus DetailedStatus
		{
			get
			{
				return MessageBody.DetailedStatus;
			}
			set
			{
				MessageBody.DetailedStatus = value;
			}
		}

		[JsonIgnore]
		public string CouldnotStartMessage
		{
			get
			{
				return MessageBody.CouldnotStartMessage;
			}
			set
			{
				MessageBody.CouldnotStartMessage = value;
			}
		}

		#endregion
		#region Private Accessors

		/// <summary>
		/// If BodyString is null or empty, a fresh body is made with all four members at their
		/// defaults. Otherwise the JSON is deserialized with the shared converters. The outcome is
		/// cached and reused by every accessor.
		/// </summary>
		[JsonIgnore]
		private TDM_DFNodeAgentServiceGetRuntimeInfoResponseBody MessageBody
		{
			get
			{
				// Lazy initialization of the body of the message
				if (_body == null)
				{
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
						? new TDM_DFNodeAgentServiceGetRuntimeInfoResponseBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetRuntimeInfoResponseBody>(bodyString, _converters);
				}

				return _body;
			}
		}

		#endregion

        /// <summary>
        /// Setter changes made at any point before this call are included, because it serializes
        /// the same cached body the properties write to.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyString = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyString);
        }

        /// <summary>
        /// Decodes the UTF-8 body with the default converters and re-encodes it with
        /// LabviewJsonConverter, overwriting generic.BodyBytes; FromLv performs the reverse.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetRuntimeInfoResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
            generic.BodyBytes = messageBodyBytes;
        }

        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetRuntimeInfoResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
            generic.BodyBytes = messageBodyBytes;
        }

		/// <summary>
		/// Create a string with all the body properties in it.  To be used to generate properly formatted
		/// logs.
		/// </summary>
		public string GetBodyLogString()
		{
			// Builds "CustomHeader=... | Status=... | DetailedStatus=... |
			// CouldnotStartMessage=... | ". The invariant culture applies to any argument that
			// formats itself with a culture, and null values appear as empty text.
			string bodyString = string.Empty;
			bodyString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			bodyString += string.Format(CultureInfo.InvariantCulture, "Status={0} | ", Status);
			bodyString += string.Format(CultureInfo.InvariantCulture, "DetailedStatus={0} | ", DetailedStatus);
			bodyString += string.Format(CultureInfo.InvariantCulture, "CouldnotStartMessage={0} | ", CouldnotStartMessage);
			return bodyString;
		}
	}
}
