/*
 * Reply carrying a list of instance status records, addressed to the requester's ReplyTo and
 * stamped with its correlation id. The data sits in a body object that MessageBody creates from
 * BodyString on first access. GetMessageBodyAsBytes writes that body out as UTF-8 JSON. A second
 * constructor builds an error reply instead, and the static ToLv and FromLv swap a
 * GenericMessage's body between the default and LabVIEW JSON converters.
 */
using System;
using System.Collections.Generic;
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
    public class TDM_DFNodeAgentServiceGetInstancesStatusResponseBody
    {


        /// <summary>
        /// Null when the body was created from an empty BodyString. Under Json.NET defaults, an
        /// empty list is written as [] and a missing one as null.
        /// </summary>
        public List<InstancesStatus> InstancesInfos { get; set; }

    }

	[Message(Name = "TDM_DFNodeAgentServiceGetInstancesStatusResponse")]
	public class TDM_DFNodeAgentServiceGetInstancesStatusResponse : ResponseMessage
	{
        private static readonly JsonConverter[] _converters = DefaultConverters;
        public const string Name = "TDM_DFNodeAgentServiceGetInstancesStatusResponse";
        private TDM_DFNodeAgentServiceGetInstancesStatusResponseBody _body;

        //
        // Summary:
        //     Deserialization constructor, used by the MessageBus to create a strongly typed
        //     message after receiving a generic message from the bus.
        //
        // Parameters:
        //   message:
        //     The generic message received by the MessageBus.
        public TDM_DFNodeAgentServiceGetInstancesStatusResponse(GenericMessage message)
            :base(message)
		{
        }

        /// <summary>
        /// Reading routingSource.ReplyTo in the base call means a null routingSource throws before
        /// the correlation id or the list is set.
        /// </summary>
        public TDM_DFNodeAgentServiceGetInstancesStatusResponse(
            IRoutingSource routingSource,
            List<InstancesStatus> instancesInfos)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
				CorrelationId = routingSource.CorrelationId;
				InstancesInfos = instancesInfos;
		}

        /// <summary>
        /// This constructor can only be used to create error response messages
        /// </summary>
        public TDM_DFNodeAgentServiceGetInstancesStatusResponse(
            IRoutingSource routingSource,
            Error error)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
				// Uses the same routing as the data constructor, but InstancesInfos is never
				// assigned here.
				CorrelationId = routingSource.CorrelationId;
				Error = error;
        }

		#region Body Property Accessors

		[JsonIgnore]
		public List<InstancesStatus> InstancesInfos
		{
			get
			{
				return MessageBody.InstancesInfos;
			}
			set
			{
				MessageBody.InstancesInfos = value;
			}
		}

		#endregion
		#region Private Accessors

		/// <summary>
		/// The first call decides the body: it is a new empty body if BodyString is null or empty,
		/// otherwise the parsed JSON. Every accessor afterwards reuses that cached object.
		/// </summary>
		[JsonIgnore]
		private TDM_DFNodeAgentServiceGetInstancesStatusResponseBody MessageBody
		{
			get
			{
				// Lazy initialization of the body of the message
				if (_body == null)
				{
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
						? new TDM_DFNodeAgentServiceGetInstancesStatusResponseBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetInstancesStatusResponseBody>(bodyString, _converters);
				}

				return _body;
			}
		}

		#endregion

        /// <summary>
        /// Always goes through MessageBody, so an error reply that never touched its body still
        /// gets one created here before serialization.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyString = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyString);
        }

        /// <summary>
        /// Round-trips the bytes through the typed body: default converters in,
        /// LabviewJsonConverter out, and the result replaces generic.BodyBytes.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetInstancesStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
            generic.BodyBytes = messageBodyBytes;
        }

        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetInstancesStatusResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
            generic.BodyBytes = messageBodyBytes;
        }

		/// <summary>
		/// Create a string with all the body properties in it.  To be used to generate properly formatted
		/// logs.
		/// </summary>
		public string GetBodyLogString()
		{
			string bodyString = string.Empty;
			// Logs the list object itself, not its items, so the count and contents of
			// InstancesInfos do not appear in the string.
			bodyString += string.Format(CultureInfo.InvariantCulture, "InstancesInfos={0} | ", InstancesInfos);
			return bodyString;
		}
	}
}
