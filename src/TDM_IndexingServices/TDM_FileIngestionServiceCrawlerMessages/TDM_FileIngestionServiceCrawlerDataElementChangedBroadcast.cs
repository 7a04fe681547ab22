/*
 * Defines the JSON body of a broadcast that carries one data element, and the message class that
 * exposes it. Element is read and written through MessageBody, which deserializes BodyString on
 * first access and caches the object. GetMessageBodyAsBytes writes the cached body back out as
 * UTF-8 JSON with the default converters. ToLv and FromLv convert a generic message's body bytes
 * in place between those converters and LabviewJsonConverter.
 */
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	public class TDM_FileIngestionServiceCrawlerDataElementChangedBroadcastBody
	{
		/// <summary>
		/// The only payload member; its JSON form comes from DataElement and the converters in use.
		/// </summary>
		public DataElement Element { get; set; }
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	[Message(Name = TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast.Name)]
	public class TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast : BroadcastMessage
	{
		public const string Name = "TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast";
		private const string RoutingParam = "";
		private TDM_FileIngestionServiceCrawlerDataElementChangedBroadcastBody _body;
		public TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// The setter forces MessageBody to create the cached body, so the element stays an object
		/// until GetMessageBodyAsBytes serializes it.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerDataElementChangedBroadcast(DataElement element): base(Name, "application/json", RoutingParam)
		{
			Element = element;
		}
		[JsonIgnore]
		public DataElement Element
		{
			get { return MessageBody.Element; }
			set { MessageBody.Element = value; }
		}
		[JsonIgnore]
		private TDM_FileIngestionServiceCrawlerDataElementChangedBroadcastBody MessageBody
		{
			get
			{
				// If deserialization throws, _body stays null and the next access tries again.
				if (_body == null)
				{
					var data = BodyString;
					_body = string.IsNullOrEmpty(data) ? new TDM_FileIngestionServiceCrawlerDataElementChangedBroadcastBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerDataElementChangedBroadcastBody>(data, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes()
		{
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}
		/// <summary>
		/// Round-trips the bytes through the body type: they are parsed with the default
		/// converters, written again with LabviewJsonConverter, and the result replaces BodyBytes
		/// on the same generic message.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerDataElementChangedBroadcastBody>(data, _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
		}
		public static void FromLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerDataElementChangedBroadcastBody>(data, LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
		}
		/// <summary>
		/// Element is formatted through its ToString. A null Element gives "Element= | ".
		/// </summary>
		public string GetBodyLogString()
		{
			return string.Empty
				+ string.Format(CultureInfo.InvariantCulture, "Element={0} | ", Element)
			;
		}
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}
}
