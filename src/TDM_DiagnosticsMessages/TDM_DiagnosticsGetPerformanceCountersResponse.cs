/*
 * Carries the reply to a performance counter request, whose body is a single string named json.
 * Success replies take the destination and correlation id from the request's routing source and
 * store the given string, while error replies store an Error instead. The string is reached
 * through MessageBody, which parses BodyString once and caches the object that
 * GetMessageBodyAsBytes later serializes. ToLv and FromLv convert raw body bytes between the
 * default and LabviewJsonConverter forms.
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
	public class TDM_DiagnosticsGetPerformanceCountersResponseBody
	{
		/// <summary>
		/// Because the property is a string, any JSON placed here is written as an escaped string
		/// value rather than a nested object, so readers must parse it a second time.
		/// </summary>
		[JsonProperty("json")] public string Json { get; set; }
	}

	[Message(Name = TDM_DiagnosticsGetPerformanceCountersResponse.Name)]
	public class TDM_DiagnosticsGetPerformanceCountersResponse : ResponseMessage
	{
		public const string Name = "TDM_DiagnosticsGetPerformanceCountersResponse";

		public TDM_DiagnosticsGetPerformanceCountersResponse(GenericMessage message)
			: base(message)
		{
		}

		/// <summary>
		/// json is stored as given; nothing here checks that it is valid JSON.
		/// </summary>
		public TDM_DiagnosticsGetPerformanceCountersResponse(IRoutingSource routingSource,
			string json)
			: base(Name, JsonContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Json = json;
		}

		public TDM_DiagnosticsGetPerformanceCountersResponse(IRoutingSource routingSource, Error error)
			: base(Name, JsonContentType, routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}

		private static readonly JsonConverter[] _converters = DefaultConverters;
		private TDM_DiagnosticsGetPerformanceCountersResponseBody _body;

		[JsonIgnore]
		public string Json
		{
			get { return MessageBody.Json; }
			set { MessageBody.Json = value; }
		}

		[JsonIgnore]
		private TDM_DiagnosticsGetPerformanceCountersResponseBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					string str = BodyString;
					// An empty BodyString leaves Json null.
					_body = string.IsNullOrEmpty(str) ?
						new TDM_DiagnosticsGetPerformanceCountersResponseBody() :
						JsonConvert.DeserializeObject<TDM_DiagnosticsGetPerformanceCountersResponseBody>(str, _converters);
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
			TDM_DiagnosticsGetPerformanceCountersResponseBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsGetPerformanceCountersResponseBody>(jsonBody, _converters);
			// BodyBytes is replaced in place, so the caller's GenericMessage holds the LabVIEW
			// form afterwards.
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, LabviewJsonConverter.Instance));
		}

		/// <summary>
		/// Convert the messageBody from a LabVIEWish JSON to a compliant JSON
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			string jsonBody = Encoding.UTF8.GetString(generic.BodyBytes);
			TDM_DiagnosticsGetPerformanceCountersResponseBody msg = JsonConvert.DeserializeObject<TDM_DiagnosticsGetPerformanceCountersResponseBody>(jsonBody, LabviewJsonConverter.Instance);
			generic.BodyBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(msg, _converters));
		}

		public string GetBodyLogString()
		{
			string body = string.Empty;
			// The whole counter text is logged inline, so a large payload gives a long log line.
			body += string.Format(CultureInfo.InvariantCulture, "Json={0} | ", Json);
			return body;
		}
	}
}
