/*
 * Defines a request to the crawler for data elements of one data area by id, plus its JSON body
 * class. DataAreaId and Ids both delegate to MessageBody, which parses BodyString on first access
 * and caches the object. GetMessageBodyAsBytes serializes that object with the default converters.
 * ToLv and FromLv rewrite a generic message's body bytes between the default and LabVIEW JSON
 * formats.
 */
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	public class TDM_FileIngestionServiceCrawlerGetDataElementsRequestBody
	{
		/// <summary>
		/// JsonProperty fixes this key as "dataAreaId". Ids has no such attribute, so its key
		/// follows the serializer's settings.
		/// </summary>
		[JsonProperty("dataAreaId")]
		public string DataAreaId { get; set; }
		public List<string> Ids { get; set; }
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	[Message(Name = TDM_FileIngestionServiceCrawlerGetDataElementsRequest.Name)]
	public class TDM_FileIngestionServiceCrawlerGetDataElementsRequest : RequestMessage
	{
		public const string Name = "TDM_FileIngestionServiceCrawlerGetDataElementsRequest";
		/// <summary>
		/// Routes the request to the crawler, the same value the other requests pass.
		/// </summary>
		private const string RoutingParam = "TDM_FileIngestionServiceCrawler";
		private TDM_FileIngestionServiceCrawlerGetDataElementsRequestBody _body;
		public TDM_FileIngestionServiceCrawlerGetDataElementsRequest(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// Both setters go through the same cached body, so the first assignment creates it and the
		/// second reuses it.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataElementsRequest(string dataAreaId, List<string> ids): base(Name, "application/json", RoutingParam)
		{
			DataAreaId = dataAreaId;
			Ids = ids;
		}
		[JsonIgnore]
		public string DataAreaId
		{
			get { return MessageBody.DataAreaId; }
			set { MessageBody.DataAreaId = value; }
		}
		[JsonIgnore]
		public List<string> Ids
		{
			get { return MessageBody.Ids; }
			set { MessageBody.Ids = value; }
		}
		[JsonIgnore]
		private TDM_FileIngestionServiceCrawlerGetDataElementsRequestBody MessageBody
		{
			get
			{
				// A null or empty body string yields a body with DataAreaId and Ids both null.
				if (_body == null)
				{
					var data = BodyString;
					_body = string.IsNullOrEmpty(data) ? new TDM_FileIngestionServiceCrawlerGetDataElementsRequestBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementsRequestBody>(data, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes()
		{
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}
		/// <summary>
		/// Parses with the default converters, then writes LabVIEW-format JSON back into the same
		/// generic message's BodyBytes.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementsRequestBody>(data, _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
		}
		public static void FromLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataElementsRequestBody>(data, LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
		}
		/// <summary>
		/// With DataAreaId "a1" and a null Ids this returns "DataAreaId=a1 | Ids= | ". The parts
		/// appear in declaration order.
		/// </summary>
		public string GetBodyLogString()
		{
			return string.Empty
				+ string.Format(CultureInfo.InvariantCulture, "DataAreaId={0} | ", DataAreaId)
				+ string.Format(CultureInfo.InvariantCulture, "Ids={0} | ", Ids)
			;
		}
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}
}
