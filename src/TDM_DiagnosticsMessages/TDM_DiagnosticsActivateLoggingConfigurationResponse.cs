/*
 * Represents the reply to an activate-logging-configuration request as a message whose JSON body
 * carries a CustomHeader. A received GenericMessage is wrapped as it is, and its body is parsed
 * only when a property is first read or written. A new reply takes its destination and correlation
 * id from the request's routing source and carries either a header or an Error. The parsed body
 * object is then the single copy that GetMessageBodyAsBytes serializes, while ToLv and FromLv work
 * on raw GenericMessage bytes without an instance.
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
	/// Name feeds both the attribute and each base constructor, so the two stay the same string.
	/// </summary>
	[Message(Name = TDM_DiagnosticsActivateLoggingConfigurationResponse.Name)]
	public class TDM_DiagnosticsActivateLoggingConfigurationResponse : ResponseMessage
	{
		public const string Name = "TDM_DiagnosticsActivateLoggingConfigurationResponse";

		public TDM_DiagnosticsActivateLoggingConfigurationResponse(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// ReplyTo becomes the destination and CorrelationId is copied from the request; setting
		/// CustomHeader makes MessageBody create the body object.
		/// </summary>
		public TDM_DiagnosticsActivateLoggingConfigurationResponse(IRoutingSource routingSource,
			CustomHeader customHeader)
			: base(Name, JsonContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			CustomHeader = customHeader;
		}

		public TDM_DiagnosticsActivateLoggingConfigurationResponse(IRoutingSource routingSource, Error error)
			: base(Name, JsonContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		private static readonly JsonConverter[] _converters = DefaultConverters;
		/// <summary>
		/// Null until MessageBody is first read; from then on BodyString is not read again for this
		/// instance.
		/// </summary>
		private TDM_DiagnosticsActivateLoggingConfigurationResponseBody _body;

		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
		private TDM_DiagnosticsActivateLoggingConfigurationResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string str = BodyString;
					// A null or empty BodyString yields a body with a null CustomHeader instead of
					// passing empty text to the parser.
					_body = string.IsNullOrEmpty(str) ?
						new TDM_DiagnosticsActivateLoggingConfigurationResponseBody() :
						JsonConvert.DeserializeObject<TDM_DiagnosticsActivateLoggingConfigurationResponseBody>(str, _converters);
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
			TDM_DiagnosticsActivateLoggingConfigurationResponseBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsActivateLoggingConfigurationResponseBody>(jsonBody, _converters);
			// The body is rebuilt from the typed object, so JSON members the body type does not
			// declare are dropped in the rewrite.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Convert the messageBody from a LabVIEWish JSON to a compliant JSON
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			string jsonBody = Encoding.UTF8.GetString(generic.BodyBytes);
			TDM_DiagnosticsActivateLoggingConfigurationResponseBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsActivateLoggingConfigurationResponseBody>(jsonBody, LabviewJsonConverter.Instance);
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
