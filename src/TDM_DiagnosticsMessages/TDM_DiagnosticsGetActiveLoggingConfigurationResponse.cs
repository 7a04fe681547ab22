/*
 * Carries the reply naming the active logging configuration: the JSON body holds a CustomHeader
 * and a ConfigurationName. Success replies are built from the request's routing source with both
 * values, error replies with an Error instead, and received replies are wrapped from a
 * GenericMessage. Both properties read and write one body object that MessageBody parses from
 * BodyString on first use and then keeps. GetMessageBodyAsBytes serializes that object when bytes
 * are requested, and ToLv and FromLv rewrite body bytes between the default JSON form and the
 * LabviewJsonConverter form.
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
	public class TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody
	{
		public CustomHeader CustomHeader { get; set; }
		public string ConfigurationName { get; set; }
	}

	[Message(Name = TDM_DiagnosticsGetActiveLoggingConfigurationResponse.Name)]
	public class TDM_DiagnosticsGetActiveLoggingConfigurationResponse : ResponseMessage
	{
		public const string Name = "TDM_DiagnosticsGetActiveLoggingConfigurationResponse";

		public TDM_DiagnosticsGetActiveLoggingConfigurationResponse(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// The routing source supplies both the destination and the correlation id, so a reply must
		/// be built from the request it answers.
		/// </summary>
		public TDM_DiagnosticsGetActiveLoggingConfigurationResponse(IRoutingSource routingSource,
			CustomHeader customHeader,
			string configurationName)
			: base(Name, JsonContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
			ConfigurationName = configurationName;
		}

		/// <summary>
		/// Neither header nor name is set here; only Error and the correlation id are filled in.
		/// </summary>
		public TDM_DiagnosticsGetActiveLoggingConfigurationResponse(IRoutingSource routingSource, Error error)
			: base(Name, JsonContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		private static readonly JsonConverter[] _converters = DefaultConverters;
		/// <summary>
		/// Cached parse result; writes through the properties change this object, not BodyString.
		/// </summary>
		private TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody _body;

		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		/// <summary>
		/// Reads through MessageBody, so the first read on a received message triggers the JSON
		/// parse.
		/// </summary>
		[JsonIgnore]
		public string ConfigurationName
		{
			get { return MessageBody.ConfigurationName; }
			set { MessageBody.ConfigurationName = value; }
		}

		[JsonIgnore]
		private TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string str = BodyString;
					_body = string.IsNullOrEmpty(str) ?
						new TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody() :
						JsonConvert.DeserializeObject<TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody>(str, _converters);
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
			TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody>(jsonBody, _converters);
			// The converter swap is the only difference from FromLv: _converters parse here and
			// LabviewJsonConverter writes.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Convert the messageBody from a LabVIEWish JSON to a compliant JSON
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			string jsonBody = Encoding.UTF8.GetString(generic.BodyBytes);
			TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsGetActiveLoggingConfigurationResponseBody>(jsonBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, _converters));
		}

		public string GetBodyLogString()
		{
			string body = string.Empty;
			body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// Example output: "CustomHeader=h | ConfigurationName=Default | ", with each field
			// followed by a separator.
			body += string.Format(CultureInfo.InvariantCulture, "ConfigurationName={0} | ", ConfigurationName);
			return body;
		}
	}
}
