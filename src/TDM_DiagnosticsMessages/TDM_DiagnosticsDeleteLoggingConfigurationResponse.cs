/*
 * Carries the reply to a delete-logging-configuration request, with a body that holds only a
 * CustomHeader. A reply created here addresses routingSource.ReplyTo and copies the request's
 * CorrelationId, then sets either the header or an Error. A reply wrapped from a GenericMessage
 * leaves its body unparsed until a property needs it. The cached body object is what
 * GetMessageBodyAsBytes turns into UTF-8 JSON, and the static ToLv and FromLv convert raw body
 * bytes between the two JSON forms.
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
	/// <summary>
	/// Holds only the header, so a successful reply carries no other data in its body.
	/// </summary>
	public class TDM_DiagnosticsDeleteLoggingConfigurationResponseBody
	{
		public CustomHeader CustomHeader { get; set; }
	}

	[Message(Name = TDM_DiagnosticsDeleteLoggingConfigurationResponse.Name)]
	public class TDM_DiagnosticsDeleteLoggingConfigurationResponse : ResponseMessage
	{
		public const string Name = "TDM_DiagnosticsDeleteLoggingConfigurationResponse";

		public TDM_DiagnosticsDeleteLoggingConfigurationResponse(GenericMessage message)
			: base(message)
		{
		}

		public TDM_DiagnosticsDeleteLoggingConfigurationResponse(IRoutingSource routingSource,
			CustomHeader customHeader)
			: base(Name, JsonContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
		}

		/// <summary>
		/// Error belongs to the base class rather than MessageBody, so this constructor does not
		/// create the body object.
		/// </summary>
		public TDM_DiagnosticsDeleteLoggingConfigurationResponse(IRoutingSource routingSource, Error error)
			: base(Name, JsonContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		private static readonly JsonConverter[] _converters = DefaultConverters;
		private TDM_DiagnosticsDeleteLoggingConfigurationResponseBody _body;

		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
		private TDM_DiagnosticsDeleteLoggingConfigurationResponseBody MessageBody
		{
			get
			{
				// Checking _body before BodyString means a body edited through CustomHeader is
				// never overwritten by a fresh parse.
				if (_body == null)
				{
					string str = BodyString;
					_body = string.IsNullOrEmpty(str) ?
						new TDM_DiagnosticsDeleteLoggingConfigurationResponseBody() :
						JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteLoggingConfigurationResponseBody>(str, _converters);
				}
				return _body;
			}
		}

		protected override byte[] GetMessageBodyAsBytes()
		{
			// Each call serializes again, so the bytes reflect the latest property values.
			return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}

		/// <summary>
		/// Convert the messageBody from a compliant JSON to a LabVIEWish JSON
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			string jsonBody = Encoding.UTF8.GetString(generic.BodyBytes);
			TDM_DiagnosticsDeleteLoggingConfigurationResponseBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteLoggingConfigurationResponseBody>(jsonBody, _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Convert the messageBody from a LabVIEWish JSON to a compliant JSON
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			// Reverse of ToLv: LabviewJsonConverter reads and _converters writes, so a body passed
			// through ToLv and then FromLv returns to the default form, minus members the body
			// type does not declare.
			string jsonBody = Encoding.UTF8.GetString(generic.BodyBytes);
			TDM_DiagnosticsDeleteLoggingConfigurationResponseBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteLoggingConfigurationResponseBody>(jsonBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, _converters));
		}

		public string GetBodyLogString()
		{
			string body = string.Empty;
			body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			return body;
		}
	}
}
