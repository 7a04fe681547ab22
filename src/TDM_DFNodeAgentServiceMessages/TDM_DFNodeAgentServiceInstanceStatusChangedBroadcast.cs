/*
 * Broadcast carrying a custom header, an instance type and a Started flag in a body object that is
 * built lazily and serialized to UTF-8 JSON on request. It derives from BroadcastMessage, so there
 * is no reply address or correlation id to copy. Constructed messages pass a fixed routing
 * parameter to the base class. Received messages parse their body from BodyString only when a
 * property is first read. ToLv and FromLv convert raw body bytes between the default and LabVIEW
 * JSON converters.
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
    public class TDM_DFNodeAgentServiceInstanceStatusChangedBroadcastBody
    {


        public CustomHeader CustomHeader { get; set; }

        public TDMServerInstanceType InstanceType { get; set; }

        /// <summary>
        /// A bool defaults to false, so a body created from an empty BodyString reports Started as
        /// false rather than as missing.
        /// </summary>
        public bool Started { get; set; }

    }

	[Message(Name = "TDM_DFNodeAgentServiceInstanceStatusChangedBroadcast")]
	public class TDM_DFNodeAgentServiceInstanceStatusChangedBroadcast : BroadcastMessage
	{
        private static readonly JsonConverter[] _converters = DefaultConverters;
        public const string Name = "TDM_DFNodeAgentServiceInstanceStatusChangedBroadcast";
        /// <summary>
        /// Passed unchanged to the base constructor by the field constructor.
        /// </summary>
        private const string RoutingParam = "";
        private TDM_DFNodeAgentServiceInstanceStatusChangedBroadcastBody _body;

        //
        // Summary:
        //     Deserialization constructor, used by the MessageBus to create a strongly typed
        //     message after receiving a generic message from the bus.
        //
        // Parameters:
        //   message:
        //     The generic message received by the MessageBus.
        public TDM_DFNodeAgentServiceInstanceStatusChangedBroadcast(GenericMessage message)
            :base(message)
		{
        }

        /// <summary>
        /// The three assignments all land in one body object, created by MessageBody on the first
        /// of them.
        /// </summary>
        public TDM_DFNodeAgentServiceInstanceStatusChangedBroadcast(
            CustomHeader customHeader,
            TDMServerInstanceType instanceType,
            bool started)
			: base(Name, "application/json", RoutingParam)
		{
				CustomHeader = customHeader;
				InstanceType = instanceType;
				Started = started;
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
		public TDMServerInstanceType InstanceType
		{
			get
			{
				return MessageBody.InstanceType;
			}
			set
			{
				MessageBody.InstanceType = value;
			}
		}

		/// <summary>
		/// Reads through MessageBody, so on a received broadcast the first access of this or any
		/// other property triggers parsing of BodyString.
		/// </summary>
		[JsonIgnore]
		public bool Started
		{
			get
			{
				return MessageBody.Started;
			}
			set
			{
				MessageBody.Started = value;
			}
		}

		#endregion
		#region Private Accessors

		/// <summary>
		/// Deserializes BodyString only while _body is null, or creates an empty body when
		/// BodyString is null or empty. Later calls return the cached instance unchanged.
		/// </summary>
		[JsonIgnore]
		private TDM_DFNodeAgentServiceInstanceStatusChangedBroadcastBody MessageBody
		{
			get
			{
				// Lazy initialization of the body of the message
				if (_body == null)
				{
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
						? new TDM_DFNodeAgentServiceInstanceStatusChangedBroadcastBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceInstanceStatusChangedBroadcastBody>(bodyString, _converters);
				}

				return _body;
			}
		}

		#endregion

        /// <summary>
        /// Writes the cached body with the shared converters and encodes the JSON text as UTF-8.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyString = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyString);
        }

        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceInstanceStatusChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
            generic.BodyBytes = messageBodyBytes;
        }

        /// <summary>
        /// Parses LabVIEW-style JSON into the body type and re-serializes it with the default
        /// converters. Only members declared on the body class are kept under Json.NET defaults.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceInstanceStatusChangedBroadcastBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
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
			bodyString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			bodyString += string.Format(CultureInfo.InvariantCulture, "InstanceType={0} | ", InstanceType);
			// Started formats as "True" or "False", e.g. "Started=True | ", and every field ends
			// with the same trailing separator.
			bodyString += string.Format(CultureInfo.InvariantCulture, "Started={0} | ", Started);
			return bodyString;
		}
	}
}
