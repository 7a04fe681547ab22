/*
 * Wraps a bus broadcast that carries one data area reference, holding the JSON body as a typed
 * object behind the generic message. Reads and writes of DataArea go through MessageBody, which
 * parses BodyString on first access and caches the result. GetMessageBodyAsBytes serializes that
 * cached object to UTF-8 JSON with the default converters. The static ToLv and FromLv methods
 * rewrite a generic message's body bytes in place, switching between the default converter format
 * and the LabVIEW converter format.
 */
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	[Message(Name = TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast.Name)]
	public class TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast : BroadcastMessage
	{
		public const string Name = "TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast";
		/// <summary>
		/// Empty routing parameter, where the requests pass the crawler's name instead.
		/// </summary>
		private const string RoutingParam = "";
		private TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcastBody _body;
		public TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// Assigning DataArea runs the MessageBody getter, which creates the cached body that
		/// GetMessageBodyAsBytes later serializes.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcast(DataAreaReference dataArea): base(Name, "application/json", RoutingParam)
		{
			DataArea = dataArea;
		}
		[JsonIgnore]
		public DataAreaReference DataArea
		{
			get { return MessageBody.DataArea; }
			set { MessageBody.DataArea = value; }
		}
		[JsonIgnore]
		private TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcastBody MessageBody
		{
			get
			{
				// Once the cache is filled it is reused, so later changes to BodyString are not
				// seen. A null or empty body string yields a fresh body whose DataArea is null.
				if (_body == null)
				{
					var data = BodyString;
					_body = string.IsNullOrEmpty(data) ? new TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcastBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcastBody>(data, _converters);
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
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcastBody>(data, _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
		}
		public static void FromLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerDataAreaAddedBroadcastBody>(data, LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
		}
		public string GetBodyLogString()
		{
			return string.Empty
				+ string.Format(CultureInfo.InvariantCulture, "DataArea={0} | ", DataArea)
			;
		}
		/// <summary>
		/// Static field initializers run before the first use of the type, so declaring this after
		/// ToLv and FromLv does not matter.
		/// </summary>
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}
}
