/*
 * Builds and reads the reply to a host-info request: a custom header plus a HostInfo value, held
 * in a lazily created body and written to UTF-8 JSON when the bus needs the bytes. A normal reply
 * and an error reply come from separate constructors. Both route to the sender's ReplyTo address
 * and carry its correlation id. ToLv and FromLv are static helpers that re-encode a
 * GenericMessage's body between the default and LabVIEW JSON converters.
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
    /// <summary>
    /// Property names here become the JSON keys in both encodings, so renaming one changes the wire
    /// format.
    /// </summary>
    public class TDM_DFNodeAgentServiceGetHostInfoResponseBody
    {


        public CustomHeader CustomHeader { get; set; }

        public HostInfo Info { get; set; }

    }

	[Message(Name = "TDM_DFNodeAgentServiceGetHostInfoResponse")]
	public class TDM_DFNodeAgentServiceGetHostInfoResponse : ResponseMessage
	{
        private static readonly JsonConverter[] _converters = DefaultConverters;
        public const string Name = "TDM_DFNodeAgentServiceGetHostInfoResponse";
        private TDM_DFNodeAgentServiceGetHostInfoResponseBody _body;

        //
        // Summary:
        //     Deserialization constructor, used by the MessageBus to create a strongly typed
        //     message after receiving a generic message from the bus.
        //
        // Parameters:
        //   message:
        //     The generic message received by the MessageBus.
        public TDM_DFNodeAgentServiceGetHostInfoResponse(GenericMessage message)
            :base(message)
		{
        }

        /// <summary>
        /// routingSource must not be null: its ReplyTo is read in the base call before this body
        /// runs. Its CorrelationId is then copied so the reply carries the request's id.
        /// </summary>
        public TDM_DFNodeAgentServiceGetHostInfoResponse(
            IRoutingSource routingSource,
            CustomHeader customHeader,
            HostInfo info)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
				CorrelationId = routingSource.CorrelationId;
				CustomHeader = customHeader;
				Info = info;
		}

        /// <summary>
        /// This constructor can only be used to create error response messages
        /// </summary>
        public TDM_DFNodeAgentServiceGetHostInfoResponse(
            IRoutingSource routingSource,
            Error error)
			: base(Name, "application/json", routingSource.ReplyTo)
		{
				// Sets only the error and leaves the body fields untouched. A later serialization
				// writes whatever MessageBody holds, with null fields if BodyString was null or
				// empty.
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
		public HostInfo Info
		{
			get
			{
				return MessageBody.Info;
			}
			set
			{
				MessageBody.Info = value;
			}
		}

		#endregion
		#region Private Accessors

		/// <summary>
		/// Fills _body from BodyString only on the first read. After that, every property accessor
		/// and GetMessageBodyAsBytes share the one cached instance.
		/// </summary>
		[JsonIgnore]
		private TDM_DFNodeAgentServiceGetHostInfoResponseBody MessageBody
		{
			get
			{
				// Lazy initialization of the body of the message
				if (_body == null)
				{
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
						? new TDM_DFNodeAgentServiceGetHostInfoResponseBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetHostInfoResponseBody>(bodyString, _converters);
				}

				return _body;
			}
		}

		#endregion

        protected override byte[] GetMessageBodyAsBytes()
        {
            var bodyString = JsonConvert.SerializeObject(MessageBody, _converters);
            return Encoding.UTF8.GetBytes(bodyString);
        }

        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetHostInfoResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
            generic.BodyBytes = messageBodyBytes;
        }

        /// <summary>
        /// Parses LabVIEW-style JSON into the typed body and re-encodes it with the default
        /// converters, overwriting generic.BodyBytes; it is the reverse of ToLv.
        /// </summary>
        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetHostInfoResponseBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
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
			// Info is formatted through its ToString; a null Info yields "Info= | ".
			bodyString += string.Format(CultureInfo.InvariantCulture, "Info={0} | ", Info);
			return bodyString;
		}
	}
}
