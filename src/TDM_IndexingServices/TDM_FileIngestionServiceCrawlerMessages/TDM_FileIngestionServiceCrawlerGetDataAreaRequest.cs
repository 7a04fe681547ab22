/*
 * Defines a request to the crawler for one data area by id, together with its JSON body class. The
 * message keeps the body as a lazily parsed, cached object. Id delegates to MessageBody, and
 * GetMessageBodyAsBytes serializes the body with the default converters. ToLv and FromLv swap a
 * generic message's body bytes between the default and LabVIEW JSON formats.
 */
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	public class TDM_FileIngestionServiceCrawlerGetDataAreaRequestBody
	{
		public string Id { get; set; }
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	[Message(Name = TDM_FileIngestionServiceCrawlerGetDataAreaRequest.Name)]
	public class TDM_FileIngestionServiceCrawlerGetDataAreaRequest : RequestMessage
	{
		public const string Name = "TDM_FileIngestionServiceCrawlerGetDataAreaRequest";
		/// <summary>
		/// Passed to the base constructor as the routing value, which sends the request to the
		/// crawler. The broadcasts pass an empty value instead.
		/// </summary>
		private const string RoutingParam = "TDM_FileIngestionServiceCrawler";
		private TDM_FileIngestionServiceCrawlerGetDataAreaRequestBody _body;
		/// <summary>
		/// Wraps a received generic message. The body is not parsed until Id is first read or
		/// written.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataAreaRequest(GenericMessage message): base(message)
		{
		}
		public TDM_FileIngestionServiceCrawlerGetDataAreaRequest(string id): base(Name, "application/json", RoutingParam)
		{
			Id = id;
		}
		[JsonIgnore]
		public string Id
		{
			get { return MessageBody.Id; }
			set { MessageBody.Id = value; }
		}
		[JsonIgnore]
		private TDM_FileIngestionServiceCrawlerGetDataAreaRequestBody MessageBody
		{
			get
			{
				if (_body == null)
				{
					var data = BodyString;
					// A null or empty body string gives a body with a null Id rather than a parse
					// error.
					_body = string.IsNullOrEmpty(data) ? new TDM_FileIngestionServiceCrawlerGetDataAreaRequestBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreaRequestBody>(data, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes()
		{
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}
		public static void ToLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreaRequestBody>(data, _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
		}
		/// <summary>
		/// The inverse of ToLv: parses LabVIEW-formatted JSON and rewrites BodyBytes with the
		/// default converters. JSON members that the body type lacks are not carried over.
		/// </summary>
		public static void FromLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreaRequestBody>(data, LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
		}
		/// <summary>
		/// With Id "42" this returns "Id=42 | ". A null Id gives "Id= | ".
		/// </summary>
		public string GetBodyLogString()
		{
			return string.Empty
				+ string.Format(CultureInfo.InvariantCulture, "Id={0} | ", Id)
			;
		}
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}
}
