/*
 * Defines the reply that lists data areas, or carries an error, plus its JSON body class. The
 * reply goes to the request's ReplyTo and keeps its CorrelationId. The list lives in a body object
 * that MessageBody parses from BodyString once and caches. GetMessageBodyAsBytes serializes it
 * with the default converters, and ToLv and FromLv convert a generic message's body bytes between
 * default and LabVIEW JSON.
 */
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using NationalInstruments.Skyline.MessageBus;
using NationalInstruments.Skyline.MessageBus.Interfaces;
using NationalInstruments.Skyline.MessageBus.JsonConverters;
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	public class TDM_FileIngestionServiceCrawlerGetDataAreasResponseBody
	{
		/// <summary>
		/// A null list and an empty list are both possible; nothing here replaces null with an
		/// empty list.
		/// </summary>
		public List<DataAreaReference> DataAreas { get; set; }
	}
}
namespace NationalInstruments.TDM.Processing.MessageLibrary.TDM_IndexingServices.TDM_FileIngestionServiceCrawlerMessages
{
	[Message(Name = TDM_FileIngestionServiceCrawlerGetDataAreasResponse.Name)]
	public class TDM_FileIngestionServiceCrawlerGetDataAreasResponse : ResponseMessage
	{
		public const string Name = "TDM_FileIngestionServiceCrawlerGetDataAreasResponse";
		private TDM_FileIngestionServiceCrawlerGetDataAreasResponseBody _body;
		public TDM_FileIngestionServiceCrawlerGetDataAreasResponse(GenericMessage message): base(message)
		{
		}
		/// <summary>
		/// The list reference is stored in the body as given, so items added to it before
		/// GetMessageBodyAsBytes runs appear in the serialized body.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataAreasResponse(IRoutingSource routingSource, List<DataAreaReference> dataAreas): base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			DataAreas = dataAreas;
		}
		/// <summary>
		/// Error form: CorrelationId and Error are set, and DataAreas is left unassigned.
		/// </summary>
		public TDM_FileIngestionServiceCrawlerGetDataAreasResponse(IRoutingSource routingSource, Error error): base(Name, "application/json", routingSource.ReplyTo)
		{
			CorrelationId = routingSource.CorrelationId;
			Error = error;
		}
		[JsonIgnore]
		public List<DataAreaReference> DataAreas
		{
			get { return MessageBody.DataAreas; }
			set { MessageBody.DataAreas = value; }
		}
		[JsonIgnore]
		private TDM_FileIngestionServiceCrawlerGetDataAreasResponseBody MessageBody
		{
			get
			{
				// A null or empty body string yields a body whose DataAreas is null, not an empty
				// list.
				if (_body == null)
				{
					var data = BodyString;
					_body = string.IsNullOrEmpty(data) ? new TDM_FileIngestionServiceCrawlerGetDataAreasResponseBody() : JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreasResponseBody>(data, _converters);
				}
				return _body;
			}
		}
		/// <summary>
		/// Serializes the cached body, so any edits made through DataAreas are included.
		/// </summary>
		protected override byte[] GetMessageBodyAsBytes()
		{
			return System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MessageBody, _converters));
		}
		public static void ToLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreasResponseBody>(data, _converters);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, LabviewJsonConverter.Instance));
		}
		public static void FromLv(GenericMessage generic)
		{
			var data = System.Text.Encoding.UTF8.GetString(generic.BodyBytes);
			var message = JsonConvert.DeserializeObject<TDM_FileIngestionServiceCrawlerGetDataAreasResponseBody>(data, LabviewJsonConverter.Instance);
			generic.BodyBytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message, _converters));
		}
		/// <summary>
		/// A null list gives "DataAreas= | ". Otherwise the list's own ToString fills the slot.
		/// </summary>
		public string GetBodyLogString()
		{
			return string.Empty
				+ string.Format(CultureInfo.InvariantCulture, "DataAreas={0} | ", DataAreas)
			;
		}
		private static readonly JsonConverter[] _converters = MessageBase.DefaultConverters;
	}
}
