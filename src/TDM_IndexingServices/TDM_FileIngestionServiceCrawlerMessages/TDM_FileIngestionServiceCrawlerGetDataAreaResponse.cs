/*
 * Defines the reply to the single-data-area request, carrying either one data area reference or an
 * error, plus its JSON body class. Both building constructors address the reply to the request's
 * ReplyTo and copy its CorrelationId. DataArea lives in a body object that MessageBody parses from
 * BodyString on first access and caches. GetMessageBodyAsBytes serializes that object, and ToLv
 * and FromLv convert generic body bytes between the default and LabVIEW JSON formats.
 */
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	public class TDM_FileIngestionServiceCrawlerGetDataAreaResponseBody
	{
		public DataAreaReference DataArea { get; set; }
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	[Message(Name = TDM_FileIngestionServiceCrawlerGetDataAreaResponse.Name)]
	public class TDM_FileIngestionServiceCrawlerGetDataAreaResponse : ResponseMessage
	{
		public const string Name = "TDM_FileIngestionServiceCrawlerGetDataAreaResponse";
		private TDM_FileIngestionServiceCrawlerGetDataAreaResponseBody _body;
		public TDM_FileIngestionServiceCrawlerGetDataAreaResponse(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// routingSource must not be null, because ReplyTo is read in the base call before the body
		/// runs.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataAreaResponse(IRoutingSource routingSource, DataAreaReference dataArea): base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			DataArea = dataArea;
		}
		/// <summary>
		/// Error form: only the base Error property is set, and DataArea is never assigned on this
		/// path.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataAreaResponse(IRoutingSource routingSource, Error error): base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}
		[JsonIgnore]
		public DataAreaReference DataArea
		{
			get { return MessageBody.DataArea; }
			set { MessageBody.DataArea = value; }
		}
		[JsonIgnore]
		private TDM_FileIngestionServiceCrawlerGetDataAreaResponseBody MessageBody
		{
			get
			{
				// The body is parsed from BodyString only while the cache is empty. After that,
				// DataArea reads and writes hit the cached object.
				if (_body == null)
				{
					var data = BodyString;
					_body = string.IsNullOrEmpty(data) ? new TDM_FileIngestionServiceCrawlerGetDataAreaResponseBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreaResponseBody>(data, _converters);
				}
				return _body;
			}
		}
		protected override byte[] GetMessageBodyAsBytes()
		{
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}
		/// <summary>
		/// Same round trip as in the other messages: default-converter JSON in, LabVIEW-converter
		/// JSON written back into BodyBytes.
		/// </summary>
		public static void ToLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreaResponseBody>(data, _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
		}
		public static void FromLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreaResponseBody>(data, LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
		}
		/// <summary>
		/// For a null DataArea this returns "DataArea= | ". Otherwise DataArea's ToString fills the
		/// slot.
		/// </summary>
		public string GetBodyLogString()
		{
			return string.Empty
				+ string.Format(CultureInfo.InvariantCulture, "DataArea={0} | ", DataArea)
			;
		}
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}
}
