/*
 * Wraps a request carrying a custom header and a host id, keeping both in a typed body object that
 * is turned into UTF-8 JSON only when the bus asks for the bytes. The public properties read and
 * write through the private MessageBody accessor, which builds that body on first use. The static
 * ToLv and FromLv methods skip the instance entirely and re-encode a GenericMessage's body bytes
 * between the default converters and the LabVIEW converter.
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
    public class TDM_DFNodeAgentServiceGetHostInfoRequestBody
    {


        public CustomHeader CustomHeader { get; set; }

        public GuidString HostId { get; set; }

    }

	[Message(Name = "TDM_DFNodeAgentServiceGetHostInfoRequest")]
	public class TDM_DFNodeAgentServiceGetHostInfoRequest : RequestMessage
	{
        /// <summary>
        /// Shared by every instance and by both static conversion methods, so all encoding and
        /// decoding here uses the same converter set.
        /// </summary>
        private static readonly JsonConverter[] _converters = DefaultConverters;
        public const string Name = "TDM_DFNodeAgentServiceGetHostInfoRequest";
        /// <summary>
        /// Fixed routing parameter given to the base class by the field constructor only.
        /// </summary>
        private const string RoutingParam = "TDM_DFNodeAgentService";
        private TDM_DFNodeAgentServiceGetHostInfoRequestBody _body;

        //
        // Summary:
        //     Deserialization constructor, used by the MessageBus to create a strongly typed
        //     message after receiving a generic message from the bus.
        //
        // Parameters:
        //   message:
        //     The generic message received by the MessageBus.
        public TDM_DFNodeAgentServiceGetHostInfoRequest(GenericMessage message)
            :base(message)
		{
        }

        /// <summary>
        /// Each assignment goes through MessageBody, so the first one creates the body before the
        /// value is stored in it.
        /// </summary>
        public TDM_DFNodeAgentServiceGetHostInfoRequest(
            CustomHeader customHeader,
            GuidString hostId)
			: base(Name, "application/json", RoutingParam)
		{
				CustomHeader = customHeader;
				HostId = hostId;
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
		public GuidString HostId
		{
			get
			{
				return MessageBody.HostId;
			}
			set
			{
				MessageBody.HostId = value;
			}
		}

		#endregion
		#region Private Accessors

		/// <summary>
		/// Parses BodyString at most once. While _body is null it is filled, either with a new body
		/// whose properties are null when BodyString is null or empty, or with the deserialized
		/// JSON. Later reads return the cached object.
		/// </summary>
		[JsonIgnore]
		private TDM_DFNodeAgentServiceGetHostInfoRequestBody MessageBody
		{
			get
			{
				// Lazy initialization of the body of the message
				if (_body == null)
				{
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
						? new TDM_DFNodeAgentServiceGetHostInfoRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetHostInfoRequestBody>(bodyString, _converters);
				}

				return _body;
			}
		}

		#endregion

        /// <summary>
        /// Serializes the current body, creating it if nothing has read it yet, so changes made
        /// through the setters after construction are included.
        /// </summary>
        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyString = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyString);
        }

        /// <summary>
        /// Replaces generic.BodyBytes in place: the UTF-8 JSON is parsed with the default
        /// converters and written back with LabviewJsonConverter. Under Json.NET's default
        /// settings, members the body class does not declare are dropped.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetHostInfoRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
            generic.BodyBytes = messageBodyBytes;
        }

        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetHostInfoRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, _converters));
            generic.BodyBytes = messageBodyBytes;
        }

		/// <summary>
		/// Create a string with all the body properties in it.  To be used to generate properly formatted
		/// logs.
		/// </summary>
		public string GetBodyLogString()
		{
			// Produces "CustomHeader=... | HostId=... | " with a trailing separator; a null value
			// formats as empty text.
			string bodyString = string.Empty;
			bodyString += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			bodyString += string.Format(CultureInfo.InvariantCulture, "HostId={0} | ", HostId);
			return bodyString;
		}
	}
}
