/*
 * Builds a request asking which logging configuration is active; its JSON body carries only a
 * CustomHeader. Outgoing requests are created with the header and the shared routing parameter,
 * while incoming ones are wrapped from a GenericMessage and parsed lazily. Every body access goes
 * through the cached object in MessageBody, which GetMessageBodyAsBytes serializes. ToLv and
 * FromLv convert raw body bytes between the default JSON and the LabviewJsonConverter form.
 */
using System;
using System.Text;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;

namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_DiagnosticsMessages
{
	public class TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody
	{
		public CustomHeader CustomHeader { get; set; }
	}

	[Message(Name = TDM_DiagnosticsGetActiveLoggingConfigurationRequest.Name)]
	public class TDM_DiagnosticsGetActiveLoggingConfigurationRequest : RequestMessage
	{
		public const string Name = "TDM_DiagnosticsGetActiveLoggingConfigurationRequest";
		private const string RoutingParam = "TDM_Diagnostics";

		public TDM_DiagnosticsGetActiveLoggingConfigurationRequest(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// The request has no other field; the configuration name appears only in the response body
		/// type.
		/// </summary>
		public TDM_DiagnosticsGetActiveLoggingConfigurationRequest(CustomHeader customHeader)
			: base(Name, JsonContentType, RoutingParam)
		{
			CustomHeader = customHeader;
		}
		/// <summary>
		/// Shared by every instance and by the static converters, so parsing and serializing agree
		/// on one converter set.
		/// </summary>
		private static readonly JsonConverter[] _converters = DefaultConverters;
		private TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody _body;

		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
		private TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string str = BodyString;
					// A null or empty BodyString gives a default body, so reading CustomHeader
					// then returns null instead of throwing.
					_body = string.IsNullOrEmpty(str) ?
						new TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody() :
						JsonConvert.DeserializeObject<TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody>(str, _converters);
				}
				return _body;
			}
		}

		protected override byte[] GetMessageBodyAsBytes()
		{
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert the messageBody from a compliant JSON to a LabVIEWish JSON
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			string jsonBody = Encoding.UTF8.GetString(generic.BodyBytes);
			TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody>(jsonBody, _converters);
			// Input and output are UTF-8; the rewrite is a full typed round trip, not a text edit.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Convert the messageBody from a LabVIEWish JSON to a compliant JSON
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			string jsonBody = Encoding.UTF8.GetString(generic.BodyBytes);
			TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsGetActiveLoggingConfigurationRequestBody>(jsonBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, _converters));
		}

		public string GetBodyLogString()
		{
			string body = string.Empty;
			// Produces "CustomHeader=h | " for a header whose ToString is h.
			body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return body;
		}
	}
}
