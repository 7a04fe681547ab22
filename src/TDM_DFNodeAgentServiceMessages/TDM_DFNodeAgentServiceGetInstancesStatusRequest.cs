/*
 * Carries a host id and a list of instance types in a body object that is built lazily from
 * BodyString and serialized to UTF-8 JSON on demand. The field constructor routes the message with
 * a fixed parameter. The GenericMessage constructor leaves all parsing until a property is first
 * read. ToLv and FromLv convert raw body bytes between the default and LabVIEW JSON encodings
 * without creating an instance.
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
    public class TDM_DFNodeAgentServiceGetInstancesStatusRequestBody
    {


        public GuidString HostId { get; set; }

        /// <summary>
        /// The setter stores the list reference itself, so edits to that list made before
        /// GetMessageBodyAsBytes runs appear in the serialized output.
        /// </summary>
        public List<TDMServerInstanceType> InstanceTypes { get; set; }

    }

	[Message(Name = "TDM_DFNodeAgentServiceGetInstancesStatusRequest")]
	public class TDM_DFNodeAgentServiceGetInstancesStatusRequest : RequestMessage
	{
        private static readonly JsonConverter[] _converters = DefaultConverters;
        public const string Name = "TDM_DFNodeAgentServiceGetInstancesStatusRequest";
        private const string RoutingParam = "TDM_DFNodeAgentService";
        /// <summary>
        /// Null until MessageBody is first read; from then on it is the only body instance this
        /// message uses.
        /// </summary>
        private TDM_DFNodeAgentServiceGetInstancesStatusRequestBody _body;

        //
        // Summary:
        //     Deserialization constructor, used by the MessageBus to create a strongly typed
        //     message after receiving a generic message from the bus.
        //
        // Parameters:
        //   message:
        //     The generic message received by the MessageBus.
        public TDM_DFNodeAgentServiceGetInstancesStatusRequest(GenericMessage message)
            :base(message)
		{
        }

        /// <summary>
        /// Setting HostId makes MessageBody create the body, and InstanceTypes is then stored in
        /// that same object.
        /// </summary>
        public TDM_DFNodeAgentServiceGetInstancesStatusRequest(
            GuidString hostId,
            List<TDMServerInstanceType> instanceTypes)
			: base(Name, "application/json", RoutingParam)
		{
				HostId = hostId;
				InstanceTypes = instanceTypes;
		}

		#region Body Property Accessors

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

		[JsonIgnore]
		public List<TDMServerInstanceType> InstanceTypes
		{
			get
			{
				return MessageBody.InstanceTypes;
			}
			set
			{
				MessageBody.InstanceTypes = value;
			}
		}

		#endregion
		#region Private Accessors

		/// <summary>
		/// When BodyString is null or empty, the body starts with HostId and InstanceTypes both
		/// null. Otherwise it is deserialized with the shared converters. Either way the result is
		/// cached, and BodyString is not read again.
		/// </summary>
		[JsonIgnore]
		private TDM_DFNodeAgentServiceGetInstancesStatusRequestBody MessageBody
		{
			get
			{
				// Lazy initialization of the body of the message
				if (_body == null)
				{
                    var bodyString = BodyString;
                    _body = string.IsNullOrEmpty(bodyString)
						? new TDM_DFNodeAgentServiceGetInstancesStatusRequestBody()
                        : JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetInstancesStatusRequestBody>(bodyString, _converters);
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

        /// <summary>
        /// Works only on the given GenericMessage's bytes, not on any instance cache, so a message
        /// object that already holds a parsed body is not refreshed by it.
        /// </summary>
        public static void ToLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetInstancesStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), _converters);
            var messageBodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(messageBody, LabviewJsonConverter.Instance));
            generic.BodyBytes = messageBodyBytes;
        }

        public static void FromLv(GenericMessage generic)
        {
            var messageBody = JsonConvert.DeserializeObject<TDM_DFNodeAgentServiceGetInstancesStatusRequestBody>(Encoding.UTF8.GetString(generic.BodyBytes), LabviewJsonConverter.Instance);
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
			bodyString += string.Format(CultureInfo.InvariantCulture, "HostId={0} | ", HostId);
			// List<T>.ToString returns the type name rather than the elements, so this logs
			// something like "InstanceTypes=System.Collections.Generic.List`1[...] | ", or nothing
			// after "=" when the list is null.
			bodyString += string.Format(CultureInfo.InvariantCulture, "InstanceTypes={0} | ", InstanceTypes);
			return bodyString;
		}
	}
}
