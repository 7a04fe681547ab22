/*
 * Builds and reads a request asking for a logging configuration to be deleted, identified by
 * ConfigurationName and carrying a CustomHeader. The JSON body lives in the small body type and is
 * reached through MessageBody, which parses BodyString once and caches the result. The two public
 * properties read and write that cached object, and GetMessageBodyAsBytes serializes it when bytes
 * are needed. ToLv and FromLv rewrite a GenericMessage's body between the default converter form
 * and the LabviewJsonConverter form.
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
	/// A field absent from the parsed JSON stays null.
	/// </summary>
	public class TDM_DiagnosticsDeleteLoggingConfigurationRequestBody
	{
		public CustomHeader CustomHeader { get; set; }
		public string ConfigurationName { get; set; }
	}

	[Message(Name = TDM_DiagnosticsDeleteLoggingConfigurationRequest.Name)]
	public class TDM_DiagnosticsDeleteLoggingConfigurationRequest : RequestMessage
	{
		public const string Name = "TDM_DiagnosticsDeleteLoggingConfigurationRequest";
		/// <summary>
		/// Passed to the base constructor for outgoing requests; the other request classes here
		/// pass the same value.
		/// </summary>
		private const string RoutingParam = "TDM_Diagnostics";

		public TDM_DiagnosticsDeleteLoggingConfigurationRequest(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// Both values go through MessageBody, so the first assignment creates the body object and
		/// the second adds to it.
		/// </summary>
		public TDM_DiagnosticsDeleteLoggingConfigurationRequest(CustomHeader customHeader,
			string configurationName)
			: base(Name, JsonContentType, RoutingParam)
		{
			CustomHeader = customHeader;
			ConfigurationName = configurationName;
		}
		private static readonly JsonConverter[] _converters = DefaultConverters;
		private TDM_DiagnosticsDeleteLoggingConfigurationRequestBody _body;

		[JsonIgnore]
		public CustomHeader CustomHeader
		{
			get { return MessageBody.CustomHeader; }
			set { MessageBody.CustomHeader = value; }
		}

		[JsonIgnore]
		public string ConfigurationName
		{
			get { return MessageBody.ConfigurationName; }
			set { MessageBody.ConfigurationName = value; }
		}

		[JsonIgnore]
		private TDM_DiagnosticsDeleteLoggingConfigurationRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string str = BodyString;
					_body = string.IsNullOrEmpty(str) ?
						new TDM_DiagnosticsDeleteLoggingConfigurationRequestBody() :
						JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteLoggingConfigurationRequestBody>(str, _converters);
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
			// Deserializing with _converters and reserializing with LabviewJsonConverter.Instance
			// replaces BodyBytes in place; the input must be UTF-8 JSON that fits this body type.
			TDM_DiagnosticsDeleteLoggingConfigurationRequestBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteLoggingConfigurationRequestBody>(jsonBody, _converters);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Convert the messageBody from a LabVIEWish JSON to a compliant JSON
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			string jsonBody = Encoding.UTF8.GetString(generic.BodyBytes);
			TDM_DiagnosticsDeleteLoggingConfigurationRequestBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsDeleteLoggingConfigurationRequestBody>(jsonBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, _converters));
		}

		public string GetBodyLogString()
		{
			string body = string.Empty;
			body += string.Format(CultureInfo.InvariantCulture, "CustomHeader={0} | ", CustomHeader);
			// Example: a header whose ToString is h and the name Default give "CustomHeader=h |
			// ConfigurationName=Default | ", trailing separator included; a null name prints as
			// empty.
			body += string.Format(CultureInfo.InvariantCulture, "ConfigurationName={0} | ", ConfigurationName);
			return body;
		}
	}
}
